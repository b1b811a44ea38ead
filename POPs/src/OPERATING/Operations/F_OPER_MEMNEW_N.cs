/*
 * Edits an existing customer or registers a new one in a three-tab dialog that has a virtual
 * keyboard hooked to it. A constructor supplies either a customer code or ready model objects. The
 * Load handler then fills the group and job lookups from BAS_D and copies the models into the
 * controls through Init; for an existing code it also reads the stored row with Mem_load and
 * refreshes the controls again. Saving starts from the Save button's mouse click or from the close
 * prompt: required fields, card and phone duplicates are checked, then Mem_Update or Mem_Insert
 * runs a two-table SQL batch and writes the address list from the address dialog. The success
 * flag, DialogResult and the Result properties carry the outcome back to the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ZENMETOR.Util;

using ZENMETOR.Util.BASE;
using POP;

using DorteRel.Repositories;
using DorteRel.Helper;
using DorteRel.Common;
using Models;
using POP.ETC;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_MEMNEW_N : POSForm
    {
        #region field

        /// <summary>
        /// Latest address list returned by the address dialog. It is also the list handed to that
        /// dialog when Load creates it.
        /// </summary>
        System.Collections.Generic.List<CustomerAddress> Addresses;
        /// <summary>
        /// Created once in the Load handler and reused each time the address button is pressed.
        /// Edits made across several openings therefore build up in its Addresses, which both save
        /// methods write out.
        /// </summary>
        F_ADD_SELECT_ADDRESS addressForm;
        /// <summary>
        /// Holder for the dialog shown by ShowMessage; it is reset to null after each use.
        /// </summary>
        F_BAS_MESSAGE fmsg;
        /// <summary>
        /// BAS_D rows for member groups ('MB') and occupations ('JB'), with a CODE column made of
        /// header code plus detail code. code2name, name2code and Mem_load look names and codes up
        /// here, so Bas_load must run before any of them.
        /// </summary>
        DataTable dt_bas = new DataTable();
        DataSet dsCustomer = new DataSet();
        /// <summary>
        /// Customer list read by CheckCustomerPhoneNumber and CheckForDuplicate. It comes from the
        /// caller or from LoadMembershipList_Local. If it lacks the PHONE or CUSTOMER_CODE columns,
        /// those checks take their fallback paths.
        /// </summary>
        DataTable dt_Customer = new DataTable();
        /// <summary>
        /// Models for the record being edited. Constructors or Mem_load fill them, Init copies them
        /// into the controls, and the Result properties read them back after a save.
        /// </summary>
        Customers m_Customer = new Customers();
        PhoneBooks m_Phone = new PhoneBooks();
        Models.Addresses m_Address = new Models.Addresses();
        /// <summary>
        /// Used by Init to format the point totals for display.
        /// </summary>
        private CLS_COMMON cmm = new CLS_COMMON();

        /// <summary>
        /// Card-reader sentinels read by loadMSRSetting from the POS unit settings, each stored as
        /// a '|'-separated array. ReadTrack2CardNumberFromText uses their second entries.
        /// </summary>
        private string[] track_SS = null;
        private string[] track_ES = null;
        private string[] track_FS = null;

        /// <summary>
        /// Snapshot of the control values taken at the end of Load. btnClose_Click compares against
        /// it to decide whether to ask about saving.
        /// </summary>
        System.Collections.Generic.List<string> m_listCurrent = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Set by Mem_Update and Mem_Insert. btnClose_Click closes with OK only when it is true.
        /// </summary>
        bool success = false;
        #endregion

        #region property
        /// <summary>
        /// After Mem_Insert this holds the code read back from the newest CUSTOMER row.
        /// </summary>
        public string ResultCode
        {
            get { return m_Customer.CustomerCode; }
        }

        public string ResultName
        {
            get { return m_Customer.FullName; }
        }

        public string ResultPhone
        {
            get { return m_Phone.PhoneNumber; }
        }

        public string ResultMobile
        {
            get { return m_Phone.PhoneNumber; }
        }

        /// <summary>
        /// Reads the text box directly, so it reflects unsaved edits rather than the stored phone
        /// number.
        /// </summary>
        public string CurrentPhone
        {
            get { return this.txtTel.Text; }
        }

        /// <summary>
        /// Read only in the Load handler. It must be set before the form is shown to pre-check the
        /// house account and fill the limit.
        /// </summary>
        public bool IsFromHouse { get; internal set; }
        #endregion

        #region constructor
        /// <summary>
        /// Keeps the given customer code and the caller's customer table; all other loading waits
        /// for the Load event. An empty code makes Load treat the form as a new registration.
        /// </summary>
        public F_OPER_MEMNEW_N(Point p, string _memcode, DataTable _dt_Customer)
        {
            InitializeComponent();

            this.m_Customer.CustomerCode = _memcode;
            this.dt_Customer = _dt_Customer;
        }

        public F_OPER_MEMNEW_N(string _memcode, DataTable _dt_Customer)
        {
            InitializeComponent();

            this.m_Customer.CustomerCode = _memcode;
            this.dt_Customer = _dt_Customer;
        }

        /// <summary>
        /// Takes prepared models instead of a code. It shows the BRN box only when MRA invoicing is
        /// enabled and loads the duplicate-check customer list itself instead of taking it from the
        /// caller.
        /// </summary>
        public F_OPER_MEMNEW_N(Customers _customer, PhoneBooks _phone, Models.Addresses _address)
        {
            InitializeComponent();

            this.m_Customer = _customer;
            this.m_Phone = _phone;
            this.m_Address = _address;

            if (Util.IsMRAInvoiceEnabled())
            {
                this.tbBRN.Visible = true;
            }
            else
            {
                this.tbBRN.Visible = false;
            }

            LoadMembershipList_Local();            
        }
        #endregion

        /// <summary>
        /// Builds the controls and runs the load routine at once, before the form is shown.
        /// </summary>
        public F_OPER_MEMNEW_N()
        {
            InitializeComponent();
            F_OPER_MEMNEW_N_Load(null, null);
        }

        /// <summary>
        /// Order matters here. The address dialog is created first with the current code. Bas_load
        /// must fill dt_bas and the combo items before Init sets their text and before Mem_load
        /// maps stored codes to names. The snapshot for the close check is taken only after all
        /// values are in place.
        /// </summary>
        private void F_OPER_MEMNEW_N_Load(System.Object sender, System.EventArgs e)
        {
            this.addressForm = new F_ADD_SELECT_ADDRESS(m_Customer.CustomerCode, this.Addresses);
            this.pbVirtualKeyboard1.StartHook(this);
            Bas_load();
            Init();
            this.loadMSRSetting();

            // An existing customer is read from the database and can be marked unused. For a new
            // customer the group box is widened to 305, the width of the text boxes below it,
            // because the Not Used check box beside it is hidden.
            if (this.m_Customer.CustomerCode != String.Empty)
            {
                Mem_load(this.m_Customer.CustomerCode);
                this.chkNotUse.Visible = true;
            }
            else
            {
                this.cbGroup.Width = 305;
                this.chkNotUse.Checked = false;
                this.chkNotUse.Visible = false;
            }

            // Taken after both branches, so loaded values do not count as changes when closing.
            this.m_listCurrent = OperationsUtil.GetControl(this);

            // The shift hint is replaced with the localized message, wrapped in parentheses.
            this.lbShift.Text = String.Format("( {0} )", clsConfig.getmsg("5738"));

            if (this.IsFromHouse)
            {
                this.chkHouseAccount.Checked = true;
                this.txtHouseAcctLimit.Text = "100.000";
            }
        }

        /// <summary>
        /// Reads the visible member-group and occupation entries in one query and splits them by
        /// header code into cbGroup and cbJob. Only names go into the combo boxes; name2code maps a
        /// selected name back to its code through dt_bas.
        /// </summary>
        private void Bas_load()
        {
            //v3
            StringBuilder sb = new StringBuilder();
            // CODE joins header and detail codes, so header 'MB' with detail 5 gives 'MB5'. This
            // is the form stored in CUSTOMER.CUSTOMER_GROUP and CUSTOMER_CRM.BAS_JB.
            sb.AppendLine(" SELECT BASH_CODE, NAME, BASH_CODE + CONVERT(VARCHAR(4), BASD_CODE) AS CODE");
            sb.AppendLine(" FROM BAS_D ");
            sb.AppendLine(" WHERE (BASH_CODE = 'MB' OR BASH_CODE = 'JB') ");
            sb.AppendLine(" AND HIDE = '0' ");
            sb.AppendLine(" ORDER BY FILED19, BASH_CODE, BASD_CODE");

            // A return of 0 is treated as success; on any other value both combo boxes stay empty.
            if (0 == clsDBProcess.DBSelect(sb.ToString(), this.dt_bas, true, true))
            {
                foreach (DataRow r in this.dt_bas.Rows)
                {
                    if (r["BASH_CODE"].ToString() == "MB")
                    {
                        cbGroup.Items.Add(r["NAME"].ToString());
                    }
                    else if (r["BASH_CODE"].ToString() == "JB")
                    {
                        cbJob.Items.Add(r["NAME"].ToString());
                    }
                }
                // Preselects the first group, so a new customer starts with a group chosen
                // whenever any exist.
                if (cbGroup.Items.Count > 0)
                {
                    cbGroup.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Replaces dt_Customer with customers of type '0' whose group is a visible 'MB' entry,
        /// excluding code 10000000. GNAME and NAME feed the phone-conflict message. If the query
        /// fails, the previous table is kept.
        /// </summary>
        private void LoadMembershipList_Local()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CUSTOMER_CODE ");
            sb.AppendLine("    , CG.NAME AS GNAME");
            sb.AppendLine("    , dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS NAME ");
            sb.AppendLine("    , CUSTOMER_CARD, PHONE, MOBILE,  (ADDPOINT - USEPOINT) AS POINT ");
            sb.AppendLine("    , C.HIDE,C.ePortal_ID ");
            sb.AppendLine("    , C.DialNumber ");

            //v3
            sb.AppendLine(" FROM   CUSTOMER C");
            // The inner join drops customers whose group is hidden or missing. Such customers
            // therefore take no part in the phone and card checks that read this table.
            sb.AppendLine(" INNER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0') AS CG ");
            sb.AppendLine(" ON C.CUSTOMER_GROUP = CG.BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE)");

            sb.AppendLine("WHERE  C.CUSTOMERTYPE = '0'  ");
            sb.AppendLine("  AND C.CUSTOMER_CODE !='10000000'");
            sb.AppendLine("ORDER BY NAME");

            DataTable dt = new System.Data.DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                this.dt_Customer = dt;
            }
        }

        /// <summary>
        /// Copies the model objects into the controls. It runs once from Load and again at the end
        /// of Mem_load after the models are refreshed from the database.
        /// </summary>
        private void Init()
        {
            string country = DorteRel.Repositories.OtherRepository.GetStoreInfo().Country;

            // Shows the e-portal box and its label for Egypt invoicing, or when the store country
            // is EGYPT in any letter case. Nothing here hides them again.
            if (Util.IsEGYPTInvoiceEnabled() ||
                country.Equals("EGYPT", StringComparison.InvariantCultureIgnoreCase))
            {
                this.posLabel5.Visible = this.tbEportalNum.Visible = true;
            }

            // The group handlers are detached while the stored group is set. Otherwise loading a
            // restricted group would trigger the security check and revert the value.
            if (this.cbGroup.Items.Count > 0)
            {
                DisableCustomerGroupValidation();
                this.cbGroup.Text = this.m_Customer.GroupName;
                EnableCustomerGroupValidation();
            }
            if (this.cbJob.Items.Count > 0)
            {
                this.cbJob.Text = this.m_Customer.JobName;
            }

            this.txtLastname.Text = m_Customer.LastName;
            this.txtMidname.Text = m_Customer.MiddleName;
            this.txtFirstname.Text = m_Customer.FirstName;
            this.tbTRN.Text = m_Customer.TRN;
            this.tbBRN.Text = m_Customer.BRN;
            this.txtMemCard.Text = m_Customer.MembershipCard;
            this.txtTel.Text = m_Phone.PhoneNumber;
            this.txtMobile.Text = m_Phone.CellPhoneNumber;
            this.tbCountryCode.Text = m_Phone.DialNumber;
            this.txtEmail.Text = m_Phone.Email;
            this.txtNameShown.Text = m_Customer.Alias;
            this.dtBirth.Value = m_Customer.Birthday;
            this.dtAniver.Value = m_Customer.Aniversary;

            this.txtEmp.Text = m_Customer.EmpName;
            this.txtEmp.Tag = m_Customer.EmpCode;
            // Neither radio button is checked when the gender is neither Male nor Female.
            this.rtnMale.Checked = (m_Customer.Gender == Genders.Male) ? true : false;
            this.rtnFemale.Checked = (m_Customer.Gender == Genders.Female) ? true : false;
            this.chkNotUse.Checked = m_Customer.Hide;
            this.chkHouseAccount.Checked = m_Customer.HouseAccount;
            this.txtMemo.Text = m_Customer.Memo;
            // The point values are for display only. These boxes are read-only, and neither save
            // query writes them back.
            this.txtAddpoint.Text = this.cmm.FN_Qty_Display(m_Customer.AddedPoint, BASQTY.POINT, false);
            this.txtUsepoint.Text = this.cmm.FN_Qty_Display(m_Customer.UsedPoint, BASQTY.POINT, false);
            this.txtRemainpoint.Text = this.cmm.FN_Qty_Display(m_Customer.RemainingPoint, BASQTY.POINT, false);
            this.chkEmail.Checked = m_Customer.AcceptMail;
            this.chkTextMessage.Checked = m_Customer.AcceptMessage;
            this.tbEportalNum.Text = m_Customer.EPortalID;
        }

        /// <summary>
        /// Reads the CUSTOMER row joined with CUSTOMER_CRM for the code into the models, fills the
        /// locations list, and calls Init to show the result. Any failure, including no matching
        /// row (which makes Rows[0] throw), is logged and leaves the models partly filled.
        /// </summary>
        private void Mem_load(string _customercode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT C.CUSTOMER_GROUP, C.LASTNAME, C.MIDDLEINITIAL, C.FIRSTNAME, C.CUSTOMER_CARD, C.SEX ");
            sb.AppendLine(", C.ADDRESS2, C.ADDRESS1, C.ZIP_CODE, C.PHONE, C.MOBILE, C.MAIL, CR.ALIAS, CR.BIRTHDAY, CR.MARRIAGEDATE ");
            sb.AppendLine(", CR.BAS_JB, dbo.F_GETEMPNAME(CR.EMPLOYEE_CODE) AS EMPLOYEE, CR.EMPLOYEE_CODE ");
            sb.AppendLine(", C.ADDPOINT, C.USEPOINT, (C.ADDPOINT - C.USEPOINT) AS REMPOINT, C.NOTE1, C.ADDR_STREET, C.HIDE ");
            sb.AppendLine(", C.MAILRECEIVED, C.SMSRECEIVED,C.HouseAccount,C.HouseAccountLimit, C.TRN, C.ePortal_ID,C.DialNumber, C.BRN");
            sb.AppendLine("FROM CUSTOMER C ");
            sb.AppendLine("JOIN CUSTOMER_CRM CR ON CR.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            sb.AppendLine("WHERE C.CUSTOMER_CODE = '" + _customercode?.Replace("'", "''") + "' ");
            DataTable dt = new System.Data.DataTable();
            int s = clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            try
            {
                // An empty group or job code leaves the model's existing value in place.
                if (dt.Rows[0]["CUSTOMER_GROUP"].ToString().Trim() != "")
                {
                    m_Customer.GroupCode = dt.Rows[0]["CUSTOMER_GROUP"].ToString().Trim();
                    // Maps a stored code such as 'MB5' to its name through dt_bas. A code missing
                    // from dt_bas makes the [0] index throw, which lands in the catch.
                    m_Customer.GroupName = dt_bas.Select("CODE = '" + dt.Rows[0]["CUSTOMER_GROUP"].ToString().Trim() + "' ")[0]["NAME"].ToString();
                }
                if (dt.Rows[0]["BAS_JB"].ToString().Trim() != "")
                {
                    m_Customer.JobCode = dt.Rows[0]["BAS_JB"].ToString().Trim();
                    m_Customer.JobName = dt_bas.Select("CODE = '" + dt.Rows[0]["BAS_JB"].ToString().Trim() + "' ")[0]["NAME"].ToString();
                }

                // HIDE is compared as text, so only '1' marks the customer unused.
                if (dt.Rows[0]["HIDE"].ToString() == "1")
                {
                    m_Customer.Hide = true;
                    this.chkNotUse.Checked = true;
                }
                else
                {
                    m_Customer.Hide = false;
                    this.chkNotUse.Checked = false;
                }

                m_Customer.LastName = dt.Rows[0]["LASTNAME"].ToString();
                m_Customer.MiddleName = dt.Rows[0]["MIDDLEINITIAL"].ToString();
                m_Customer.FirstName = dt.Rows[0]["FIRSTNAME"].ToString();
                m_Customer.MembershipCard = dt.Rows[0]["CUSTOMER_CARD"].ToString();
                m_Customer.Alias = dt.Rows[0]["ALIAS"].ToString();
                //v2
                m_Customer.Birthday = clsUtil.str2dt(dt.Rows[0]["BIRTHDAY"].ToString());
                m_Customer.Aniversary = clsUtil.str2dt(dt.Rows[0]["MARRIAGEDATE"].ToString());

                m_Customer.EmpName = dt.Rows[0]["EMPLOYEE"].ToString();
                m_Customer.EmpCode = dt.Rows[0]["EMPLOYEE_CODE"].ToString();
                m_Customer.Memo = dt.Rows[0]["NOTE1"].ToString();
                m_Customer.AddedPoint = Convert.ToDouble(dt.Rows[0]["ADDPOINT"].ToString());
                m_Customer.UsedPoint = Convert.ToDouble(dt.Rows[0]["USEPOINT"].ToString());
                m_Customer.RemainingPoint = Convert.ToDouble(dt.Rows[0]["REMPOINT"].ToString());
                // Compared in lower case with 'true', which matches how a boolean column value
                // prints as 'True'.
                m_Customer.HouseAccount = dt.Rows[0]["HouseAccount"]?.ToString().ToLower() == "true" ? true : false;
                m_Customer.TRN = dt.Rows[0]["TRN"].ToString();
                m_Customer.BRN = dt.Rows[0]["BRN"].ToString();
                m_Customer.EPortalID = dt.Rows[0]["ePortal_ID"].ToString();
                // 'W' maps to Female and 'M' to Male; anything else, including empty, becomes
                // NotUse. The save queries write the same letters back.
                if (dt.Rows[0]["SEX"].ToString() == "W")
                {
                    m_Customer.Gender = Genders.Female;
                }
                else if (dt.Rows[0]["SEX"].ToString() == "M")
                {
                    m_Customer.Gender = Genders.Male;
                }
                else
                {
                    m_Customer.Gender = Genders.NotUse;
                }
                m_Customer.AcceptMail = (dt.Rows[0]["MAILRECEIVED"].ToString() == "1") ? true : false;
                m_Customer.AcceptMessage = (dt.Rows[0]["SMSRECEIVED"].ToString() == "1") ? true : false;

                m_Address.Zip = dt.Rows[0]["ZIP_CODE"].ToString();
                m_Address.City = dt.Rows[0]["ADDRESS1"].ToString();
                m_Address.State = dt.Rows[0]["ADDRESS2"].ToString();
                m_Address.Address1 = dt.Rows[0]["ADDR_STREET"].ToString();
                // An empty or blank dial number falls back to the store's dial code, so a loaded
                // customer shows that code when none is stored.
                m_Phone.DialNumber = string.IsNullOrWhiteSpace(dt.Rows[0]["DialNumber"]?.ToString()) ? 
                                     DorteRel.Repositories.OtherRepository.GetStoreDialCode() : dt.Rows[0]["DialNumber"]?.ToString();
                m_Phone.PhoneNumber = dt.Rows[0]["PHONE"].ToString();
                m_Phone.CellPhoneNumber = dt.Rows[0]["MOBILE"].ToString();
                m_Phone.Email = dt.Rows[0]["MAIL"].ToString();
                // The limit is set on the control directly rather than through the models. It is
                // parsed with str2float and shown in the shared price format.
                this.txtHouseAcctLimit.Text = ZENMETOR.Util.clsUtil.str2float(dt.Rows[0]["HouseAccountLimit"]?.ToString(), false).ToString(POPs.UTIL.PME_Common.PriceFormat);
                this.lsv_locations.Items.Clear();
                int i = 1;
                // Rows are numbered from 1 in the first column and keep the address code in Tag.
                foreach (CustomerAddress address
                    in CustomerRepository.GetAddressesByCustomerCode(this.m_Customer.CustomerCode))
                {
                    ListViewItem lvi = new ListViewItem((i++).ToString());
                    lvi.SubItems.AddRange(new string[] { address.Address,
                        address.Street,
                        address.City,
                        address.State,
                        address.Zip });
                    lvi.Tag = address.Address_Code;
                    this.lsv_locations.Items.Add(lvi);

                }
                // Called last so the controls show the values just read.
                this.Init();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Modifier Draw", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }


        }

        /// <summary>
        /// Returns the trimmed name for a combined code such as 'MB5', or an empty string when
        /// dt_bas has no such code.
        /// </summary>
        public string code2name(string code)
        {
            //v2
            if (dt_bas.Select("CODE = '" + code + "' ").Length > 0)
            {
                return dt_bas.Select("CODE = '" + code + "' ")[0]["NAME"].ToString().Trim();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Inverse of code2name; quotes in the name are doubled for the filter expression. With
        /// duplicate names the first matching row wins. An unknown or empty name gives an empty
        /// string, which the save queries then store as the code.
        /// </summary>
        public string name2code(string name)
        {
            //v2
            if (dt_bas.Select("NAME = '" + name.Replace("'", "''") + "' ").Length > 0)
            {
                return dt_bas.Select("NAME = '" + name.Replace("'", "''") + "' ")[0]["CODE"].ToString().Trim();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns false, after a message naming the other customer's group and name, when either
        /// number is already a phone or mobile of another customer in dt_Customer. For example, a
        /// new phone equal to another customer's mobile is rejected. Returns true when the table
        /// has no PHONE column.
        /// </summary>
        private bool CheckCustomerPhoneNumber(string _strPhoneNumber, string _strMobileNumber)
        {
            DataRow[] dr = null;
            string strAdd = string.Empty;
            // For an existing customer its own row is excluded, so keeping its own numbers is not
            // a conflict.
            if (this.m_Customer.CustomerCode != "")
            {
                strAdd = " AND CUSTOMER_CODE <> '" + this.m_Customer.CustomerCode + "' ";
            }
            if (!dt_Customer.Columns.Contains("PHONE"))
            {
                return true;
            }
            // Empty numbers are skipped, so two customers with no mobile do not clash.
            if (!string.IsNullOrEmpty(_strPhoneNumber))
            {
                if ((dr = dt_Customer.Select("(PHONE = '" + _strPhoneNumber +
                    "' OR MOBILE = '" + _strPhoneNumber + "') " + strAdd)).Length > 0)
                {
                    using (F_BAS_MESSAGE fmsg =
                              new F_BAS_MESSAGE(clsConfig.getmsg("1308"),
                              string.Format(clsConfig.getmsg("5521"),
                              dr[0]["GNAME"].ToString(),
                              dr[0]["NAME"].ToString()), clsConfig.getmsg("5110")))
                    {
                        fmsg.ShowDialog();
                    }

                    return false;
                }
            }
            if (!string.IsNullOrEmpty(_strMobileNumber))
            {
                if ((dr = dt_Customer.Select("(MOBILE = '" + _strMobileNumber +
                    "' OR PHONE = '" + _strMobileNumber + "') " + strAdd)).Length > 0)
                {
                    using (F_BAS_MESSAGE fmsg =
                              new F_BAS_MESSAGE(clsConfig.getmsg("1308"),
                              string.Format(clsConfig.getmsg("5521"),
                              dr[0]["GNAME"].ToString(),
                              dr[0]["NAME"].ToString()), clsConfig.getmsg("5110")))
                    {
                        fmsg.ShowDialog();
                    }

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one batch that inserts into CUSTOMER and then into CUSTOMER_CRM. Both use INSERT
        /// ... SELECT TOP 1 ... FROM CUSTOMER so that MAX over the table can supply the new code.
        /// With an empty code, the new code is the largest code plus one. On an empty table it is
        /// 10000001, because an aggregate query still returns one row with ISNULL giving 10000000.
        /// </summary>
        private SqlCommand GetInsertCustomerQuery(string _strCustomerCode, string _strCustomerCard)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO CUSTOMER (");
            sb.AppendLine("  CUSTOMER_CODE");
            sb.AppendLine(", CUSTOMERTYPE");
            sb.AppendLine(", CUSTOMER_GROUP");
            sb.AppendLine(", CUSTOMER_CARD");
            sb.AppendLine(", LASTNAME");
            sb.AppendLine(", MIDDLEINITIAL");
            sb.AppendLine(", FIRSTNAME");
            sb.AppendLine(", SEX");
            sb.AppendLine(", PHONE");
            sb.AppendLine(", MOBILE");
            sb.AppendLine(", MAIL");
            sb.AppendLine(", ZIP_CODE ");
            sb.AppendLine(", ADDRESS1");
            sb.AppendLine(", ADDRESS2");
            sb.AppendLine(", NOTE1");
            sb.AppendLine(", REG_DATE");
            sb.AppendLine(", HIDE");
            sb.AppendLine(", ADDR_STREET");
            sb.AppendLine(", MAILRECEIVED");
            sb.AppendLine(", SMSRECEIVED");
            sb.AppendLine(", HouseAccount");
            sb.AppendLine(", HouseAccountLimit");
            sb.AppendLine(", TRN");
            sb.AppendLine(", BRN");
            sb.AppendLine(", DialNumber");
            sb.AppendLine(", ePortal_ID)");
            sb.AppendLine("SELECT TOP 1");
            // An empty code asks the database for the next code; otherwise the given code is
            // inserted as quoted text.
            if (string.IsNullOrEmpty(_strCustomerCode))
            {
                sb.AppendLine("ISNULL(MAX(CUSTOMER_CODE),10000000) + 1");
            }
            else
            {
                sb.AppendLine("  " + AddSC(_strCustomerCode, false));
            }
            sb.AppendLine(", '0'");
            sb.AppendLine(", " + AddSC(name2code(this.cbGroup.Text), false));
            //v2
            if (string.IsNullOrEmpty(_strCustomerCode))
            {
                // With no card entered, the card defaults to the number the new code will get,
                // read beforehand. If the database reports 10000124 and no customer holds card
                // 10000124, the card is 10000124 too. If that card already exists, the card
                // becomes the largest card plus one instead.
                if (this.txtMemCard.Text.Trim() == string.Empty)
                {
                    string custCode = clsDBProcess.DBSelect("SELECT ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 FROM CUSTOMER", true);
                    if (!CheckForDuplicate(string.Empty, custCode, false, true))
                    {
                        sb.AppendLine(", " + AddSC(custCode, false));
                    }
                    else
                    {
                        sb.AppendLine(", ISNULL(MAX(CUSTOMER_CARD),10000000) + 1");
                    }
                }
                else
                {
                    sb.AppendLine(", '" + this.txtMemCard.Text.Trim().Replace("'", "''") + "'");
                }
            }
            else
            {
                if (this.txtMemCard.Text.Trim() == string.Empty)
                {
                    // For a given code with no card entered, the passed card is used. A duplicate
                    // cancels the insert after a message and returns a command with no text.
                    if (!CheckForDuplicate(string.Empty, _strCustomerCard.Trim(), false, false))
                    {
                        sb.AppendLine(", " + AddSC(_strCustomerCard, false));
                    }
                    else
                    {
                        //V3
                        using (F_BAS_MESSAGE fmsg = 
                            new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5891")))
                        {
                            fmsg.ShowDialog();
                            return new SqlCommand();
                        }
                    }                    
                }
                else
                {
                    sb.AppendLine(", " + AddSC(this.txtMemCard.Text.Trim(), false));
                }
            }

            // Names, memo, alias, TRN, BRN and the old address columns go in as parameters set
            // below. The other values are written into the text through AddSC.
            sb.AppendLine(", @lastname");
            sb.AppendLine(", @middleinitial");
            sb.AppendLine(", @firstname");
            // Gender letters: 'M' for male, 'W' for female, NULL when neither radio button is
            // checked.
            sb.AppendLine(", " + AddSC(this.rtnMale.Checked ? "M" : ((this.rtnFemale.Checked) ? "W" : string.Empty), true));
            sb.AppendLine(", " + AddSC(this.txtTel.Text.Trim(), true));
            sb.AppendLine(", " + AddSC(this.txtMobile.Text.Trim(), true));
            sb.AppendLine(", " + AddSC(this.txtEmail.Text.Trim(), true));
            // ZIP_CODE, ADDRESS1, ADDRESS2 and ADDR_STREET are stored empty or NULL; addresses are
            // saved separately from the address dialog's list.
            sb.AppendLine(", " + AddSC("", true));
            sb.AppendLine(", @address1");
            sb.AppendLine(", @address2");
            sb.AppendLine(", @note1");
            sb.AppendLine(", GETDATE()");
            // HIDE is always '0' for a new customer.
            sb.AppendLine(", " + AddSC("0", false));
            sb.AppendLine(", @addr_street");
            sb.AppendLine(", " + AddSC(chkEmail.Checked ? "1" : "0", true));
            sb.AppendLine(", " + AddSC(chkTextMessage.Checked ? "1" : "0", true));
            sb.AppendLine(", " + AddSC(chkHouseAccount.Checked ? "1" : "0", true));
            sb.AppendLine($", '{ZENMETOR.Util.clsUtil.str2float(this.txtHouseAcctLimit.Text, false)}'");
            //V3
            sb.AppendLine($", @trn");
            sb.AppendLine($", @brn");
            // A blank country code falls back to the store's dial code.
            sb.AppendLine(", " + AddSC(!String.IsNullOrWhiteSpace(this.tbCountryCode.Text.ToString()) ?
                this.tbCountryCode.Text.ToString() : DorteRel.Repositories.OtherRepository.GetStoreDialCode(), false));
            sb.AppendLine(", " + AddSC(this.tbEportalNum.Text.ToString(), false) + " ");
            sb.AppendLine("FROM CUSTOMER");

            sb.AppendLine("INSERT INTO CUSTOMER_CRM (");
            sb.AppendLine("  CUSTOMER_CODE");
            sb.AppendLine(", EMPLOYEE_CODE");
            sb.AppendLine(", ALIAS");
            sb.AppendLine(", BIRTHDAY");
            sb.AppendLine(", BIRTHTYPE");
            sb.AppendLine(", MARRIAGEDATE");
            sb.AppendLine(", BAS_JB)");
            sb.AppendLine("SELECT  TOP 1");
            if (string.IsNullOrEmpty(_strCustomerCode))
            {
                // This MAX(CUSTOMER_CODE) runs after the first insert in the same batch, so it
                // picks up the code just created.
                sb.AppendLine("MAX(CUSTOMER_CODE)");
            }
            else
            {
                sb.AppendLine("  " + AddSC(_strCustomerCode, false));
            }
            // With no employee chosen, the value of clsUtil.getempno() is placed in the text as
            // returned, without AddSC quoting.
            sb.AppendLine(", " + (string.IsNullOrEmpty(this.txtEmp.Tag.ToString()) ? clsUtil.getempno() : AddSC(this.txtEmp.Tag.ToString(), true)));
            sb.AppendLine(", @alias");
            //v2
            sb.AppendLine(", " + AddSC(this.dtBirth.Value.ToString("yyyyMMdd"), true));
            sb.AppendLine(", " + AddSC("0", true));
            sb.AppendLine(", " + AddSC(this.dtAniver.Value.ToString("yyyyMMdd"), true));
            sb.AppendLine(", " + AddSC(name2code(this.cbJob.Text), true));
            sb.AppendLine("FROM CUSTOMER");

            SqlCommand cmd = new SqlCommand();
            // The second argument of AddWithValue becomes the initial value and is at once
            // replaced through Value. Each parameter therefore ends up holding the trimmed text.
            cmd.Parameters.AddWithValue("@lastname", System.Data.SqlDbType.NVarChar).Value = this.txtLastname.Text.Trim();
            cmd.Parameters.AddWithValue("@middleinitial", System.Data.SqlDbType.NVarChar).Value = this.txtMidname.Text.Trim();
            cmd.Parameters.AddWithValue("@firstname", System.Data.SqlDbType.NVarChar).Value = this.txtFirstname.Text.Trim();
            cmd.Parameters.AddWithValue("@address1", System.Data.SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@address2", System.Data.SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@note1", System.Data.SqlDbType.NVarChar).Value = this.txtMemo.Text.Trim();
            cmd.Parameters.AddWithValue("@alias", System.Data.SqlDbType.NVarChar).Value = this.txtNameShown.Text.Trim();
            cmd.Parameters.AddWithValue("@addr_street", System.Data.SqlDbType.NVarChar).Value = "";
            
            cmd.Parameters.AddWithValue("@trn", System.Data.SqlDbType.NVarChar).Value = this.tbTRN.Text.Trim();
            cmd.Parameters.AddWithValue("@brn", System.Data.SqlDbType.NVarChar).Value = this.tbBRN.Text.Trim();

            cmd.CommandText = sb.ToString();

            return cmd;
        }

        /// <summary>
        /// Quotes text for a SQL literal by wrapping it in single quotes and doubling any quote
        /// inside, so it's becomes 'it''s'. With _bUsedNull, null or empty input gives the keyword
        /// NULL; without it, null or empty input gives ''.
        /// </summary>
        private string AddSC(string _str, bool _bUsedNull)
        {
            if (_bUsedNull)
            {
                if (!string.IsNullOrEmpty(_str))
                {
                    return string.Format("'{0}'", _str.Replace("'", "''"));
                }
                else
                {
                    return "NULL";
                }
            }

            return string.Format("'{0}'", _str?.Replace("'", "''"));
        }

        /// <summary>
        /// Shows a modal message, then closes, disposes and clears the shared fmsg field, so the
        /// field holds a dialog only while one is open.
        /// </summary>
        private void ShowMessage(string _strTitle, string _strContent)
        {
            fmsg = new F_BAS_MESSAGE(_strTitle, _strContent);
            fmsg.ShowDialog();
            fmsg.Close();
            fmsg.Dispose();
            fmsg = null;
        }

        /// <summary>
        /// Save entry point, wired to the button's MouseClick. A last name, at least one of phone
        /// or mobile, and a group are required. The card is then checked against other customers,
        /// and the record is updated when a code exists or inserted when the code is empty.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.txtLastname.Text.Trim() == string.Empty
               || (this.txtMobile.Text.Trim().Length == 0 && this.txtTel.Text.Trim().Length == 0)
               || string.IsNullOrWhiteSpace(this.cbGroup.Text))
            {
                using (F_BAS_MESSAGE fmsg =
                    new F_BAS_MESSAGE(clsConfig.getmsg(string.Empty), clsConfig.getmsg("1301")))
                {
                    fmsg.ShowDialog();
                }
            }
            else
            {
                // Passes the customer's own code so that its own card is not counted as a
                // duplicate.
                if (!CheckForDuplicate(this.m_Customer.CustomerCode, this.txtMemCard.Text, true, true))
                {
                    if (!this.m_Customer.CustomerCode.Equals(string.Empty))
                    {
                        this.Mem_Update();
                    }
                    else
                    {
                        this.Mem_Insert();
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE fmsg =
                        new F_BAS_MESSAGE(clsConfig.getmsg("1107"), clsConfig.getmsg("1001")))
                    {
                        fmsg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the existing customer after the phone checks. On success it writes the address
        /// dialog's list under this code, shows a message, and sets DialogResult to OK, which
        /// closes the modal form.
        /// </summary>
        private void Mem_Update()
        {
            if (!CheckCustomerPhoneNumber(this.txtTel.Text, this.txtMobile.Text))
            {
                success = false;
                return;
            }

            // A phone equal to the mobile is rejected: both boxes are cleared and focus returns to
            // the phone box, so the user must enter them again.
            if (!string.IsNullOrEmpty(this.txtTel.Text) &&
               !string.IsNullOrEmpty(this.txtMobile.Text) &&
               this.txtTel.Text == this.txtMobile.Text)
            {
                using (F_BAS_MESSAGE fmsg =
                    new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5736")))
                {
                    fmsg.ShowDialog();
                    this.txtTel.Text = this.txtMobile.Text = string.Empty;
                    this.txtTel.Focus();
                    success = false;
                    return;
                }
            }

            bool bResult = cGlobal.GetDBManager("COMMON").ExecuteQuery(GetUpdateCustomerInfoQuery());
            if (bResult)
            {
                CustomerRepository.InsertCustomerAddresss(this.addressForm.Addresses, this.m_Customer.CustomerCode);
                ShowMessage(clsConfig.getmsg("1099"), clsConfig.getmsg("1000"));
                success = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ShowMessage(clsConfig.getmsg("1001"), clsConfig.getmsg("1001"));
                success = false;
            }

        }

        /// <summary>
        /// Builds a two-statement batch that updates CUSTOMER and then CUSTOMER_CRM for the current
        /// code. Unlike the insert, empty phone, mobile and mail values are written as '' rather
        /// than NULL. The employee code becomes NULL when none is chosen.
        /// </summary>
        private SqlCommand GetUpdateCustomerInfoQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE CUSTOMER SET ");
            // The group name shown is converted back to its code through dt_bas.
            sb.AppendLine(string.Format("  CUSTOMER_GROUP = '{0}'", this.name2code(this.cbGroup.Text)));
            sb.AppendLine(string.Format(", CUSTOMER_CARD = '{0}' ", this.txtMemCard.Text.Replace("'", "''")));
            sb.AppendLine(", LASTNAME = @lastname");
            sb.AppendLine(", MIDDLEINITIAL = @middleinitial");
            sb.AppendLine(", FIRSTNAME = @firstname");
            sb.AppendLine(string.Format(", SEX = '{0}'", this.rtnMale.Checked ? "M" : ((this.rtnFemale.Checked) ? "W" : string.Empty)));
            sb.AppendLine(string.Format(", PHONE = '{0}'", this.txtTel.Text.Replace("'", "''")));
            sb.AppendLine(string.Format(", MOBILE = '{0}'", this.txtMobile.Text.Replace("'", "''")));
            sb.AppendLine(string.Format(", MAIL = '{0}'", this.txtEmail.Text.Trim().Replace("'", "''")));
            sb.AppendLine(", ADDRESS1 = @address1");
            sb.AppendLine(", ADDRESS2 = @address2 ");
            sb.AppendLine(", ADDR_STREET = @addr_street ");
            sb.AppendLine(", NOTE1 = @note1 ");
            // HIDE follows the Not Used check box, which is visible only for existing customers.
            sb.AppendLine(string.Format(", HIDE = '{0}' ", this.chkNotUse.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", MAILRECEIVED = '{0}'", this.chkEmail.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", SMSRECEIVED = '{0}'", this.chkTextMessage.Checked ? "1" : "0"));
            sb.AppendLine(string.Format(", HouseAccount = '{0}'", this.chkHouseAccount.Checked ? "1" : "0"));
            sb.AppendLine(string.Format($", HouseAccountLimit='{ZENMETOR.Util.clsUtil.str2float(this.txtHouseAcctLimit.Text, false)}'"));
            sb.AppendLine($", TRN = @trn");
            sb.AppendLine($", BRN = @brn");
            sb.AppendLine(", ePortal_ID = " + AddSC(this.tbEportalNum.Text.ToString(), false) + " ");
            sb.AppendLine(", DialNumber = " + AddSC(!String.IsNullOrWhiteSpace(this.tbCountryCode.Text.ToString()) ? 
                this.tbCountryCode.Text.ToString() : DorteRel.Repositories.OtherRepository.GetStoreDialCode(), false) + " ");
            sb.AppendLine(string.Format("WHERE CUSTOMER_CODE = '{0}'", this.m_Customer.CustomerCode?.Replace("'", "''")));

            sb.AppendLine("");
            sb.AppendLine("UPDATE CUSTOMER_CRM SET  ");
            //v2
            sb.AppendLine(string.Format("  EMPLOYEE_CODE = {0}", (string.IsNullOrEmpty(this.txtEmp.Tag.ToString()) ? "NULL" : "'" + this.txtEmp.Tag.ToString().Replace("'", "''") + "'")));
            sb.AppendLine(", ALIAS = @alias");
            sb.AppendLine(string.Format(", BIRTHDAY = '{0}'", this.dtBirth.Value.ToString("yyyyMMdd")));
            sb.AppendLine(string.Format(", BIRTHTYPE = '{0}'", "0"));
            sb.AppendLine(string.Format(", MARRIAGEDATE = '{0}'", this.dtAniver.Value.ToString("yyyyMMdd")));
            sb.AppendLine(string.Format(", BAS_JB = '{0}' ", this.name2code(this.cbJob.Text)));
            sb.AppendLine(string.Format("WHERE CUSTOMER_CODE = '{0}'", this.m_Customer.CustomerCode?.Replace("'", "''")));

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@lastname", System.Data.SqlDbType.NVarChar).Value = this.txtLastname.Text.Trim();
            cmd.Parameters.AddWithValue("@middleinitial", System.Data.SqlDbType.NVarChar).Value = this.txtMidname.Text.Trim();
            cmd.Parameters.AddWithValue("@firstname", System.Data.SqlDbType.NVarChar).Value = this.txtFirstname.Text.Trim();
            cmd.Parameters.AddWithValue("@address1", System.Data.SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@address2", System.Data.SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@addr_street", System.Data.SqlDbType.NVarChar).Value = "";
            cmd.Parameters.AddWithValue("@note1", System.Data.SqlDbType.NVarChar).Value = this.txtMemo.Text.Trim();
            cmd.Parameters.AddWithValue("@alias", System.Data.SqlDbType.NVarChar).Value = this.txtNameShown.Text.Trim();
            cmd.Parameters.AddWithValue("@trn", System.Data.SqlDbType.NVarChar).Value = this.tbTRN.Text.Trim();
            cmd.Parameters.AddWithValue("@brn", System.Data.SqlDbType.NVarChar).Value = this.tbBRN.Text.Trim();

            cmd.CommandText = sb.ToString();

            return cmd;
        }

        /// <summary>
        /// Inserts a new customer after the same phone checks as Mem_Update. It then reads back the
        /// newest CUSTOMER row to learn the assigned code and stores the code, last name and
        /// numbers in the models for the Result properties. Finally it saves the address list under
        /// that code.
        /// </summary>
        private void Mem_Insert()
        {
            if (!this.CheckCustomerPhoneNumber(this.txtTel.Text, this.txtMobile.Text))
            {
                success = false;
                return;
            }

            if (!string.IsNullOrEmpty(this.txtTel.Text) &&
               !string.IsNullOrEmpty(this.txtMobile.Text) &&
               this.txtTel.Text == this.txtMobile.Text)
            {
                using (F_BAS_MESSAGE fmsg =
                    new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5736")))
                {
                    fmsg.ShowDialog();
                    this.txtTel.Text = this.txtMobile.Text = string.Empty;
                    this.txtTel.Focus();
                    success = false;
                    return;
                }
            }
            DataTable dtCustomer = new DataTable();
            bool bResult = cGlobal.GetDBManager("COMMON").ExecuteQuery(GetInsertCustomerQuery(string.Empty, string.Empty));
            if (bResult)
            {
                dtCustomer = new DataTable();
                // Relies on the new row having the highest code, which follows from the insert
                // assigning MAX(CUSTOMER_CODE) + 1.
                bResult = cGlobal.GetDBManager("COMMON").SelectQuery("SELECT TOP 1 * FROM CUSTOMER ORDER BY CUSTOMER_CODE DESC", dtCustomer);
                if (bResult)
                {
                    DataRow row = dtCustomer.Select()[0];
                    this.m_Customer.CustomerCode = row["CUSTOMER_CODE"].ToString();
                    this.m_Customer.LastName = row["LASTNAME"].ToString();
                    this.m_Phone.PhoneNumber = row["PHONE"].ToString();
                    this.m_Phone.CellPhoneNumber = row["MOBILE"].ToString();
                    CustomerRepository.InsertCustomerAddresss(this.addressForm.Addresses, this.m_Customer.CustomerCode);
                    success = true;
                    this.DialogResult = DialogResult.OK;
                }

                // Shown once the insert has run, whether or not the read-back succeeded.
                ShowMessage(clsConfig.getmsg("1099"), clsConfig.getmsg("1000"));
            }
            else
            {
                ShowMessage(clsConfig.getmsg("1001"), clsConfig.getmsg("1001"));
                success = false;
            }
        }

        /// <summary>
        /// Opens the employee picker. On OK the code goes into Tag, which the save queries write,
        /// and the name shown comes from F_GETEMPNAME.
        /// </summary>
        private void btnCustomer_Click(object sender, System.EventArgs e)
        {
            using (F_SELECT_EMP eE = new F_SELECT_EMP())
            {
                eE.ShowDialog();
                if (eE.DialogResult == DialogResult.OK)
                {
                    this.txtEmp.Tag = eE.GetSelEmpcode();
                    this.txtEmp.Text = clsDBProcess.DBSelect("SELECT dbo.F_GETEMPNAME('" + eE.GetSelEmpcode()?.Replace("'", "''") + "')", true);
                }
            }
        }

        /// <summary>
        /// Swallows Enter so it does not reach the text box.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Swallows Enter. It enables the text-message option when either number is filled and the
        /// e-mail option when an e-mail is filled. The text is read as it stood before this
        /// keystroke, because KeyPress fires before the box changes.
        /// </summary>
        private void txt_KeyPress2(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
            if (!string.IsNullOrEmpty(this.txtMobile.Text) ||
               !string.IsNullOrEmpty(this.txtTel.Text))
            {
                this.chkTextMessage.Enabled = true;
            }
            else if (string.IsNullOrEmpty(this.txtMobile.Text) &&
                    string.IsNullOrEmpty(this.txtTel.Text))
            {
                this.chkTextMessage.Enabled = false;
            }

            if (!string.IsNullOrEmpty(this.txtEmail.Text))
            {
                this.chkEmail.Enabled = true;
            }
            else
            {
                this.chkEmail.Enabled = false;
            }
        }

        /// <summary>
        /// A swiped card is first reduced to its account number. A card held by another customer
        /// then cancels validation and keeps focus in the box; empty input is accepted.
        /// </summary>
        private void txtMemCard_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.txtMemCard.Text.Trim().Length > 0)
            {
                this.ReadTrack2CardNumberFromText(this.txtMemCard);

                if (this.CheckForDuplicate(string.Empty, this.txtMemCard.Text, true, true))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns true when another customer already holds the card; if _showMessage is set, a
        /// message shows that card and the holder's name. If the current customer is in dt_Customer
        /// and its cached card equals the card box text, no query runs and false is returned. A
        /// changed card is looked up in CUSTOMER, excluding _customercode.
        /// </summary>
        private bool CheckForDuplicate(string _customercode, string _membershipcode, bool _showMessage, bool _checkASP)
        {
            bool b = false;

            if (dt_Customer.Columns.Contains("CUSTOMER_CODE") && dt_Customer.Select("CUSTOMER_CODE = '" + this.m_Customer.CustomerCode + "'").Length > 0)
            {
                // For example, a customer cached with card A1 and A1 still in the box returns
                // false at once, while typing B2 queries for any other customer whose card is B2.
                if (dt_Customer.Select("CUSTOMER_CODE = '" + this.m_Customer.CustomerCode + "'")[0]["CUSTOMER_CARD"].ToString() != this.txtMemCard.Text)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_CARD, LASTNAME, FIRSTNAME");
                    sb.AppendLine("FROM CUSTOMER");
                    sb.AppendLine(string.Format("WHERE CUSTOMER_CODE <> '{0}'", _customercode?.Replace("'", "''")));

                    sb.AppendLine(string.Format("AND CUSTOMER_CARD = '{0}'", _membershipcode?.Replace("'", "''")));

                    ArrayList aList = new ArrayList();
                    if (0 == clsDBProcess.DBSelect(sb.ToString(), aList, true, false))
                    {
                        if (aList.Count > 0)
                        {
                            // Columns come back in select order: index 1 is the card, 2 the last
                            // name and 3 the first name. The message shows first name, then last
                            // name.
                            string[] strData = aList[0] as string[];
                            if (_showMessage)
                            {
                                using (F_BAS_MESSAGE fmsg =
                                    new F_BAS_MESSAGE(clsConfig.getmsg("1244"), 
                                    string.Format(clsConfig.getmsg("1951"), 
                                    strData[1].Trim(), strData[3].Trim() + " " + strData[2].Trim())))
                                {
                                    fmsg.ShowDialog();
                                }
                            }
                            return true;
                        }
                    }
                }
            }
            else
            {
                // Customers not found in dt_Customer, new ones included, are always looked up. On
                // this path blank cards never count as duplicates.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT CUSTOMER_CODE");
                sb.AppendLine("        , CUSTOMER_CARD");
                sb.AppendLine("        , LASTNAME");
                sb.AppendLine("        , FIRSTNAME ");
                sb.AppendLine(" FROM CUSTOMER ");
                sb.AppendLine(string.Format("WHERE CUSTOMER_CODE <> '{0}' ", _customercode?.Replace("'", "''")));
                sb.AppendLine(string.Format("   AND CUSTOMER_CARD = '{0}'", _membershipcode?.Replace("'", "''")));
                sb.AppendLine("   AND (CASE WHEN CUSTOMER_CARD IS NULL THEN '' ELSE RTRIM(CUSTOMER_CARD) END) <> ''");

                ArrayList aList = new ArrayList();
                if (0 == clsDBProcess.DBSelect(sb.ToString(), aList, true, false))
                {
                    if (aList.Count > 0)
                    {
                        string[] strData = aList[0] as string[];
                        if (_showMessage)
                        {
                            using (F_BAS_MESSAGE fmsg =
                                new F_BAS_MESSAGE(clsConfig.getmsg("1244"),
                                string.Format(clsConfig.getmsg("1951"),
                                strData[1].Trim(), strData[3].Trim() + " " + strData[2].Trim())))
                            {
                                fmsg.ShowDialog();
                            }
                        }
                        return true;
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Reads the card-reader settings for this POS from POSUNIT with unit type 'M00'. STR1,
        /// STR2 and STR4 are split on '|' into the start, end and field sentinel arrays. With no
        /// row the arrays stay null, and ReadTrack2CardNumberFromText leaves the parser properties
        /// unset.
        /// </summary>
        private void loadMSRSetting()
        {
            try
            {

                ArrayList sList = new ArrayList();
                clsDBProcess.DBSelect("SELECT STR1,STR2,STR3,STR4 FROM POSUNIT WHERE UNITTYPE = 'M00' AND POS_ID = '" + clsUtil.getposid()?.Replace("'", "''") + "'", sList, true, false);
                if (sList.Count > 0)
                {
                    string[] sa = (string[])sList[0];
                    this.track_SS = sa[0].Split(new char[] { '|' });
                    this.track_ES = sa[1].Split(new char[] { '|' });
                    this.track_FS = sa[3].Split(new char[] { '|' });
                }

            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.L4NLogger.AppendLog("Modifier Draw", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
                // Errors are logged and also shown to the user in a message box.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Replaces the text with the track 2 account number when the text looks like a swiped
        /// track. The start sentinel must come before the last end sentinel, ParseTrack2 must
        /// return 2, and the account number must be all digits. Otherwise typed text is left as it
        /// is.
        /// </summary>
        private void ReadTrack2CardNumberFromText(System.Windows.Forms.TextBox tbox)
        {
            ZENMETOR.Util.CardParser cp = new ZENMETOR.Util.CardParser();

            // Each setting's second '|' entry is its track 2 value; shorter arrays leave that
            // parser property unset.
            if (this.track_FS != null && this.track_FS.Length >= 2) cp.Track2FS = this.track_FS[1];
            if (this.track_ES != null && this.track_ES.Length >= 2) cp.Track2ES = this.track_ES[1];
            if (this.track_SS != null && this.track_SS.Length >= 2) cp.Track2SS = this.track_SS[1];

            string ss = tbox.Text.Trim();

            if (ss.IndexOf(cp.Track2SS) < ss.LastIndexOf(cp.Track2ES) && cp.ParseTrack2(tbox.Text) == 2)
            {
                if (IsInteger(cp.PAN))
                {
                    tbox.Text = cp.PAN;
                }
            }
        }

        /// <summary>
        /// True for an optional minus sign followed by digits after trimming, so '-12' passes while
        /// '', '1.5' and '12a' fail. Null gives false.
        /// </summary>
        public static bool IsInteger(string strToCheck)
        {
            if (strToCheck == null) return false;
            return Regex.IsMatch(strToCheck.Trim(), @"^-?\d+$");
        }

        /// <summary>
        /// If nothing changed since Load, the form closes with Cancel at once. Otherwise the user
        /// is asked whether to save. On OK the card is checked and the record saved as by the Save
        /// button, and the form closes with OK only if the save succeeded. Any other answer closes
        /// with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //v2
            if (OperationsUtil.GetCompareResult(this.m_listCurrent, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            //v3
            using (F_BAS_MESSAGE dlg =
                    new F_BAS_MESSAGE(clsConfig.getmsg("1803"),
                    clsConfig.getmsg("5773"),
                    clsConfig.getmsg("5774"),
                    clsConfig.getmsg("1154")))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (!this.CheckForDuplicate(string.Empty, this.txtMemCard.Text, true, true))
                    {
                        if (this.m_Customer.CustomerCode != string.Empty)
                        {
                            this.Mem_Update();
                        }
                        else
                        {
                            this.Mem_Insert();
                        }
                    }
                    else
                    {
                        // A duplicate card shows a message and returns, leaving the form open.
                        using (F_BAS_MESSAGE fmsg =
                            new F_BAS_MESSAGE(clsConfig.getmsg("1107"), clsConfig.getmsg("1001")))
                        {
                            fmsg.ShowDialog();
                            return;
                        }
                    }

                    // Mem_Update and Mem_Insert set success; a failed phone check leaves it false
                    // and the form open.
                    if (success)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        private void SearchPostalCode()
        {
        }

        /// <summary>
        /// Keeps the e-mail option unchecked while no e-mail is entered.
        /// </summary>
        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEmail.Text))
            {
                this.chkEmail.Checked = false;
            }
        }

        /// <summary>
        /// Disables the text-message option when both numbers are empty.
        /// </summary>
        private void chkTextMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtMobile.Text) &&
                string.IsNullOrEmpty(this.txtTel.Text))
            {
                this.chkTextMessage.Enabled = false;
            }
        }

        /// <summary>
        /// The postal code lookup runs only when the current Windows region name is US.
        /// </summary>
        private void txtZipCode_TextChanged(object sender, EventArgs e)
        {
            if (RegionInfo.CurrentRegion.ToString() == "US")
            {
                this.SearchPostalCode();
            }
        }

        /// <summary>
        /// Shows the address dialog modally and rebuilds the locations list from its Addresses,
        /// numbered from 1 with the address code in Tag. That same list is what Mem_Update and
        /// Mem_Insert save.
        /// </summary>
        private void pbbImgButton2_Click(object sender, EventArgs e)
        {
            this.addressForm.ShowDialog();
            this.Addresses = addressForm.Addresses;
            this.lsv_locations.Items.Clear();
            int i = 1;
            foreach (var address in addressForm.Addresses)
            {
                ListViewItem lvi = new ListViewItem((i++).ToString());
                lvi.SubItems.AddRange(new string[] { address.Address,
                    address.Street,
                    address.City,
                    address.State,
                    address.Zip });
                lvi.Tag = address.Address_Code;
                this.lsv_locations.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Has no body; saving runs from btnSave_MouseClick.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the list opens the same address dialog as the Add | Edit button.
        /// </summary>
        private void lsv_locations_Click(object sender, EventArgs e)
        {
            pbbImgButton2_Click(null, null);
        }

        /// <summary>
        /// Stores a phone number in the model. Init copies it into the phone box during Load, so it
        /// has to be called before the form is shown.
        /// </summary>
        public void SetPhone(string phone)
        {
            m_Phone.PhoneNumber = phone;
        }

        /// <summary>
        /// The limit box is editable only while House Account is checked. Unchecking resets the
        /// limit to 0, which is then what the save queries write.
        /// </summary>
        private void chkHouseAccount_CheckedChanged(object sender, EventArgs e)
        {
            this.txtHouseAcctLimit.Enabled = this.chkHouseAccount.Checked;
            if (!this.chkHouseAccount.Checked)
            {
                this.txtHouseAcctLimit.Text = "0";
            }
        }

        /// <summary>
        /// Enables the e-mail option only while an e-mail is entered; it does not uncheck the
        /// option.
        /// </summary>
        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtEmail.Text))
            {
                this.chkEmail.Enabled = true;
            }
            else
            {
                this.chkEmail.Enabled = false;
            }
        }

        /// <summary>
        /// Shared by the phone and mobile boxes. The text-message option is enabled while either
        /// box holds text and disabled when both are empty.
        /// </summary>
        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtMobile.Text) ||
               !string.IsNullOrEmpty(this.txtTel.Text))
            {
                this.chkTextMessage.Enabled = true;
            }
            else if (string.IsNullOrEmpty(this.txtMobile.Text) &&
                    string.IsNullOrEmpty(this.txtTel.Text))
            {
                this.chkTextMessage.Enabled = false;
            }
        }

        /// <summary>
        /// Group selected before the drop-down opened; it stays empty until the list is first
        /// opened.
        /// </summary>
        string oldGroup = string.Empty;
        private void cbGroup_DropDown(object sender, EventArgs e)
        {
            oldGroup = this.cbGroup.SelectedItem?.ToString();
        }
        /// <summary>
        /// Runs after a group is chosen. If the group is restricted and the security check with
        /// code 718 fails, the previously selected group is put back.
        /// </summary>
        private void cbGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            bool res = CustomerRepository.IsGroupRestricted(this.cbGroup.Text);
            if (res && !CLS_COMMON.FN_Security(Convert.ToInt32(718)))
            {
                this.cbGroup.SelectedItem = oldGroup;
            }
        }
        /// <summary>
        /// Must be paired with EnableCustomerGroupValidation; Init wraps the setting of the stored
        /// group in this pair.
        /// </summary>
        private void DisableCustomerGroupValidation()
        {
            this.cbGroup.DropDown -= new EventHandler(this.cbGroup_DropDown);
            this.cbGroup.SelectedValueChanged -= new EventHandler(this.cbGroup_SelectedValueChanged);
        }
        /// <summary>
        /// Each call adds one more subscription. Calling it without a matching Disable call would
        /// make each handler run twice per change.
        /// </summary>
        private void EnableCustomerGroupValidation()
        {
            this.cbGroup.DropDown += new EventHandler(this.cbGroup_DropDown);
            this.cbGroup.SelectedValueChanged += new EventHandler(this.cbGroup_SelectedValueChanged);
        }
    }
}
