/***********************************************************************
 *  Filename    : F_SEL_MEM_ADDRESS.cs
 *  Class       : POP.ETC.F_SEL_MEM_ADDRESS
 *  Description : 회원조회 화면
 *  
 ***********************************************************************/

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;

using POPs;
using POPs.UTIL;
using POPs.OPERATING.Operations;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.GroupBoxs;

using DorteRel.Repositories;
using Models;

namespace POP.ETC
{
    public partial class F_SEL_MEM_ADDRESS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Holds the four customer-info labels in the order lblinfo1, lblinfo2, lblinfo4, lblinfo5.
        /// It is built in the Load handler, so Frm_Set, SelectGrid and SelectCustomer can only
        /// index it after Load has run. LBL[0].Tag carries the chosen customer code, and an empty
        /// tag means no customer is chosen yet.
        /// </summary>
        System.Windows.Forms.Label[] LBL;
        private F_BAS_MESSAGE fmsg;
        /// <summary>
        /// The address handed back to the caller when the dialog closes with OK. It is reset to
        /// null at the start of each SelectCustomer call.
        /// </summary>
        public CustomerAddress CustAdd = null;
        /// <summary>
        /// Parses magnetic card swipes that arrive as key presses. Its Track2SS and Track2ES values
        /// mark the start and end of a track-2 read.
        /// </summary>
        private CardParser m_cp = new ZENMETOR.Util.CardParser();

        /// <summary>
        /// Buffer for key presses that belong to a card swipe. It starts filling when the start
        /// sentinel is typed and stays in use while it still contains that sentinel.
        /// </summary>
        string g_text = string.Empty;

        /// <summary>
        /// Code of a customer to select automatically once the list has loaded. It is read at the
        /// end of the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// The address to keep checked when the customer's addresses are reloaded, matched by
        /// Address_Code. btnAddAddress_Click replaces it with the address it just saved.
        /// </summary>
        public CustomerAddress CurrentCustomerAddress { get ; set ; }

        /// <summary>
        /// When true, Select first saves the typed address, and SelectCustomer refuses an empty
        /// address field.
        /// </summary>
        public bool ChangeDelivaryAddress { get ; set ; }

        /// <summary>
        /// Result of the last successful customer search, passed to the new-customer form.
        /// </summary>
        DataTable m_dtCustomer = new DataTable();
        DataSet m_dsCustomer = new DataSet();

        /// <summary>
        /// Shared state for the customer currently chosen. SelectGrid and SearchMemCode fill it,
        /// LoadCustomerAddresses fills its Addresses, and the add/edit dialog replaces them.
        /// </summary>
        public Customers customer = new Customers();

        public F_SEL_MEM_ADDRESS()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Used to change the delivery address of a customer. The given address is kept checked
        /// when that customer's addresses load.
        /// </summary>
        public F_SEL_MEM_ADDRESS(bool _changeDelAddress,CustomerAddress _oldCustomerAddress)
        {
            this.InitializeComponent();

            this.ChangeDelivaryAddress = _changeDelAddress;
            this.CurrentCustomerAddress = _oldCustomerAddress;
        }

        /// <param name="_bUseCreateCustomer">신규회원가입 사용여부</param> 
        public F_SEL_MEM_ADDRESS(bool _bUseCreateCustomer, bool HouseAccount = false)
            : this()
        {
            // Enables or disables the New button that opens new-customer registration.
            this.btnCustomer.Enabled = _bUseCreateCustomer;

        }

        public F_SEL_MEM_ADDRESS(string strSearch)
        {
            this.InitializeComponent();
            // Fills the search box with a preset search term.
            this.txtMeminfo.Text = strSearch;
        }

        public F_SEL_MEM_ADDRESS(string strSearch, bool HouseAccount = false)
        {
            this.InitializeComponent();
            this.txtMeminfo.Text = strSearch;
        }

        private void F_SEL_MEM_ADDRESS_Load(object sender, EventArgs e)
        {
            // Must run before Frm_Set, which clears these labels. The default delivery charge is
            // loaded before the search and the preselection, because address loading may replace
            // it with a zone-based charge.
            this.LBL = new Label[] { this.lblinfo1, this.lblinfo2, this.lblinfo4, this.lblinfo5 };

            this.Frm_Set();

            LoadDefaultDelCharge();

            this.MemSearch();

            this.txtMeminfo.Select();

            this.pbVirtualKeyboard1.StartHook(this);
            // Runs last so that the grid is already filled when the preset customer is looked for.
            SelectedCurrentCustomer(CustomerCode);
        }

        public void SelectedCurrentCustomer(string customerCode)
        {
            if (customerCode != null)
            {
                for (int row = 0; row < this.grdList.Rows.Count; row++)
                {
                    // Scans every grid row, header included, comparing column 0 with the
                    // CustomerCode property. On the first match the row is selected, the customer
                    // is read into the labels and the customer object, and the addresses are
                    // loaded.
                    if (this.grdList.GetData(row, 0).ToString() == CustomerCode)
                    {
                        this.grdList.Select(row, 0);
                        if (this.grdList.Row < 0)
                        {
                            return;
                        }
                        this.SelectGrid();
                        LoadCustomerAddresses();
                        return;
                    }
                }
            }           
        }

        #region 멤버십코드로 회원조회
        /// <summary>
        /// Looks up one customer by code and copies the first matching row into the shared customer
        /// object. Single quotes in the code are doubled so they stay inside the SQL literal.
        /// Returns true only when a row was found; a failed query or no match leaves the customer
        /// unchanged and returns false.
        /// </summary>
        public bool SearchMemCode(string customercode)
        {
            bool bret = false;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_NAME, CUSTOMER_CARD, PHONE, MOBILE ");
            sb.AppendLine("		, VISIT, LASTVISITDATE, ADDPOINT, USEPOINT ");
            sb.AppendLine("FROM VIEW_CUSTOMER ");
            sb.AppendLine(string.Format("WHERE CUSTOMER_CODE = '{0}' ", customercode?.Replace("'", "''")));

            DataTable dt = new DataTable();
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sb.ToString(), dt))
            {
                DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : null;

                if (dr != null)
                {
                    customer.CustomerCode = dr["CUSTOMER_CODE"].ToString(); ;
                    customer.LastName = dr["CUSTOMER_NAME"].ToString();
                    customer.MembershipCard = dr["CUSTOMER_CARD"].ToString();
                    customer.Phone = dr["PHONE"].ToString();
                    customer.Mobile = dr["MOBILE"].ToString();
                    customer.Visit = clsUtil.str2int32(dr["VISIT"]?.ToString());
                    customer.LastVisit = clsUtil.str2datetime(dr["LASTVISITDATE"].ToString());
                    customer.AddedPoint = clsUtil.str2float(dr["ADDPOINT"]?.ToString());
                    customer.UsedPoint = clsUtil.str2float(dr["USEPOINT"]?.ToString());
                    return true;
                }
            }

            return bret;
        }
        #endregion

        #region 회원구분별 정보설정
        /// <summary>
        /// 회원정보 초기화
        /// </summary>
        private void Frm_Set()
        {
            // Clears both text and tag, so LBL[0].Tag becomes empty and SelectCustomer treats the
            // form as having no customer chosen.
            for (int i = 0; i < this.LBL.Length; i++)
            {
                this.LBL[i].Text = string.Empty;
                this.LBL[i].Tag = string.Empty;
            }

            this.txtMeminfo.Focus();

        }
        #endregion

        #region 회원검색버튼 클릭
        private void txtMeminfo_TextChanged(object sender, EventArgs e)
        {
            // Skips the search while the text contains the card start sentinel, that is, while raw
            // swipe data is in the box. Any other edit re-runs the search at once.
            if (this.txtMeminfo.Text.IndexOf(this.m_cp.Track2SS) < 0)
            {
                this.MemSearch();
            }
        }
        #endregion

        #region 회원조회
        private void MemSearch()
        {
            // Drops every customer row and keeps only the header, so each search starts from an
            // empty list.
            this.grdList.Rows.Count = 1;

            if (!this.txtMeminfo.Text.Trim().Equals(string.Empty))
            {
                LoadCustomerInfo_Local(true);
            }
            else
            {
                LoadCustomerInfo_Local(false);
            }
            this.txtMeminfo.Focus();

        }

        /// <summary>
        /// Fills grdList from the CUSTOMER table using the trimmed search text. An empty search
        /// returns the first 20 rows; a non-empty one matches the text anywhere in last name,
        /// phone, mobile or card number. At most 99 rows are added, since ++i_Row &lt; 100 fails on
        /// the 100th row; for example, 150 matches give 99 grid rows.
        /// </summary>
        private void LoadCustomerInfo_Local(bool isAll)
        {
            // single quote (') 가 들어가 있으면 query 가 깨짐. 그에 따라 발생하는 문제를 예방.
            String searchWord = this.txtMeminfo.Text.Trim().Replace("'", "''");

            StringBuilder sb = new StringBuilder();
            // The house-account balance query is placed ahead of the SELECT in the same batch. The
            // SELECT then left-joins #CustomerSearchBal, and ISNULL turns a missing balance into
            // 0.
            sb.AppendLine(CustomerRepository.GetCustomersHouseAccountBalanceQuery());
            sb.AppendLine();
            sb.AppendLine("SELECT " + (searchWord.Length == 0 ? "TOP 20 " : " ") + " C.CUSTOMER_CODE ");
            sb.AppendLine(", dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) AS NAME ");
            sb.AppendLine(", C.PHONE, C.MOBILE ");
            // Builds one address text: the street plus a line break when the street is not empty,
            // then ADDRESS1, then ", ADDRESS2" when ADDRESS2 is not empty.
            sb.AppendLine(", (ISNULL((CASE C.ADDR_STREET WHEN '' THEN '' ELSE C.ADDR_STREET + '\n' END),'') ");
            sb.AppendLine("+ ISNULL(C.ADDRESS1,'') + ISNULL((CASE C.ADDRESS2 WHEN '' THEN '' ELSE ', ' + C.ADDRESS2 END),'')) AS ADDRRESS ");
            sb.AppendLine(", C.CUSTOMER_GROUP, C.SEX, C.ADDPOINT, C.USEPOINT, C.VISIT, C.LASTVISITDATE ");
            sb.AppendLine(", (C.ADDPOINT - C.USEPOINT) AS POINT ");
            sb.AppendLine(", (SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE) = C.CUSTOMER_GROUP) AS GNAME ");
            sb.AppendLine(", ISNULL(HA.HOUSEACCOUNT, 0) HouseBalance");
            sb.AppendLine(", ISNULL(HA.SETTLEMENT, 0) SETTLEMENT");
            sb.AppendLine(", ISNULL(C.HouseAccountLimit, 0) HouseAccountLimit");
            sb.AppendLine("FROM   CUSTOMER C");
            sb.AppendLine("LEFT JOIN #CustomerSearchBal HA ON HA.CUSTOMER_CODE=C.CUSTOMER_CODE");
            // Only type-0, non-hidden customers are listed, and code 10000000 is always left out.
            sb.AppendLine("WHERE  C.CUSTOMERTYPE = '0' AND C.HIDE = '0' AND C.CUSTOMER_CODE !='10000000'");

            DataTable dt = new DataTable();
            DataRow[] dr = null;
            if (searchWord != string.Empty)
            {
                sb.Append("AND (C.LASTNAME LIKE '%" + searchWord + "%' OR C.PHONE LIKE '%" + searchWord + "%' OR C.MOBILE LIKE '%" + searchWord + "%' OR C.CUSTOMER_CARD LIKE '%" + searchWord + "%') ");
            }

            // A result of 0 is treated as success here; on any other result the grid stays at the
            // header row and m_dtCustomer keeps its previous table.
            if (clsDBProcess.DBSelect(sb.ToString(), dt,true,true) == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    int i_Row = 0;
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        if (++i_Row < 100)
                        {
                            Row dtrow = this.grdList.Rows.Add();

                            dtrow["CustomerCode"] = dr1["CUSTOMER_CODE"];
                            dtrow["CustomerName"] = dr1["NAME"];
                            dtrow["PhoneNo"] = dr1["PHONE"];
                            double bal = clsUtil.str2float(dr1["HouseBalance"]);
                            double set = clsUtil.str2float(dr1["SETTLEMENT"]);
                            double limit = clsUtil.str2float(dr1["HouseAccountLimit"]);
                            // Shows the house account as "owed / available". For example, balance
                            // 150, settlement 50 and limit 300 give owed 100 and available 300 -
                            // 100 = 200, both formatted with PriceFormat.
                            dtrow["HouseBalance"] = (bal - set).ToString(PME_Common.PriceFormat) + " / " + (limit - (bal - set)).ToString(PME_Common.PriceFormat);
                            dtrow["Points"] = clsUtil.str2float(dr1["POINT"]).ToString(PME_Common.PriceFormat);
                            dtrow["Mobile"] = dr1["MOBILE"];
                            dtrow["Address"] = dr1["ADDRRESS"];
                            dtrow["Group"] = dr1["GNAME"];
                            dtrow["Sex"] = dr1["SEX"];
                            dtrow["AddPoint"] = dr1["ADDPOINT"];
                            dtrow["UsePoint"] = dr1["USEPOINT"];
                            dtrow["Visits"] = dr1["VISIT"];
                            dtrow["LastVisit"] = dr1["LASTVISITDATE"];
                        }
                    }

                }

                // Points at the header row, so no customer is selected until the user picks one.
                this.grdList.Row = 0;
                m_dtCustomer = dt;
            }
        }

        #endregion

        #region 취소
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }
        #endregion

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Scrolls the customer list five rows at a time and returns focus to the search box,
            // so typing and card swipes keep going there.
            this.grdList.TopRow -= 5;
            this.txtMeminfo.Focus();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            this.grdList.TopRow += 5;
            this.txtMeminfo.Focus();
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; SelectGrid itself also ignores it, because it only acts when
            // Row > 0.
            if (this.grdList.Row < 0)
            {
                return;
            }
            this.SelectGrid();

            // Uses the customer object that SelectGrid just filled, so the order of these two
            // calls matters.
            LoadCustomerAddresses();

        }

        /// <summary>
        /// Rebuilds the address grid for the current customer from the repository. Each address
        /// becomes a row with a checkbox in column 0 and the address object in UserData. A row is
        /// checked when its Address_Code equals that of CurrentCustomerAddress. If nothing matched,
        /// the first address row is checked and loaded.
        /// </summary>
        private void LoadCustomerAddresses()
        {
            this.ClearAddresses();
            int defaultSelectedIndex = 0;
            if (customer != null)
            {
                customer.Addresses = CustomerRepository.GetAddressesByCustomerCode(customer.CustomerCode);
                foreach (var address in customer.Addresses)
                {
                    Row row;
                    if (this.CurrentCustomerAddress?.Address_Code == address.Address_Code)
                    {
                        defaultSelectedIndex++;
                        row = this.posGrid1.AddItem(true, address.Address);
                    }
                    else
                    {
                        row = this.posGrid1.AddItem(false, address.Address);
                    }
                    row.UserData = address;
                }

                if (this.posGrid1.Rows.Count > 1)
                {
                    // When the old or just saved address was found, it is shown as it was.
                    // Otherwise the first address row is checked and loaded.
                    if (defaultSelectedIndex > 0)
                    {
                        LoadInfo(this.CurrentCustomerAddress);
                    }
                    else
                    {
                        // The first row was added unchecked in this case, so the negation checks
                        // it. LoadInfo(1) loads only checked rows, which is why this step must
                        // come before it.
                        this.posGrid1.Rows[1][0] = !(bool)this.posGrid1.Rows[1][0];
                        LoadInfo(1);
                    }
                }
            }
        }

        #region 회원 선택

        /// <summary>
        /// Copies the highlighted customer row into the info labels and the shared customer object.
        /// LBL[0].Tag gets the customer code from column 0, and both SelectCustomer and
        /// btnAddAddress_Click check that tag before writing to the database. Each label's text and
        /// tag come from fixed grid column positions, so a change to the grid column layout must be
        /// matched here.
        /// </summary>
        private void SelectGrid()
        {
            if (this.grdList.Row > 0)
            {
                int index = this.grdList.Row;

                this.LBL[0].Tag = this.grdList[index, 0].ToString();
                this.LBL[0].Text = this.grdList[index, 1].ToString();
                this.LBL[1].Tag = this.grdList[index, 2].ToString();
                this.LBL[1].Text = this.grdList[index, 4].ToString();
                this.LBL[2].Tag = this.grdList[index, 3].ToString();
                this.LBL[2].Text = this.grdList[index, 5].ToString();
                this.LBL[3].Tag = this.grdList[index, 8].ToString();
                this.LBL[3].Text = this.grdList[index, 9].ToString();

                customer.CustomerCode = this.grdList[index, 0]?.ToString();
                customer.LastName = this.grdList[index, 1]?.ToString();
                customer.Phone = this.grdList[index, 2]?.ToString();
                customer.Mobile = this.grdList[index, 3]?.ToString();
                customer.Visit = clsUtil.str2int32(this.grdList[index, 9]?.ToString());
                customer.LastVisit = clsUtil.str2datetime(this.grdList[index, 10]?.ToString());
                customer.AddedPoint = clsUtil.str2float(this.grdList[index, 7]?.ToString());
                customer.UsedPoint = clsUtil.str2float(this.grdList[index, 8]?.ToString());
            }
        }
        #endregion

        #region 회원더블클릭이벤트
        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            if (this.grdList.Row > 0)
            {
                this.SelectCustomer();
            }

        }
        #endregion

        #region 선택 버튼 클릭
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // While this flag is set, SetDeliveryCharge does nothing. Reloading the address during
            // the save therefore keeps the charge the user typed. The flag is cleared again after
            // the selection finishes.
            this.isFinalSelectFlag = true;
            if (this.ChangeDelivaryAddress)
            {
                // In change-address mode the typed address is saved first. The save reloads the
                // grid, and the reloaded, checked row is then returned by SelectCustomer.
                this.btnAddAddress_Click(null,null);
            }
            this.SelectCustomer();
            this.isFinalSelectFlag = false;
        }
       
        #endregion

        #region 회원선택
        /// <summary>
        /// Decides the address to return. The first checked address row (the header excluded, and
        /// only when column 0 holds a bool) is used when it has an address object. Otherwise a new
        /// address is built from the text boxes. The delivery-charge box is always applied to the
        /// result. The dialog closes with OK only when a customer code is present in LBL[0].Tag;
        /// otherwise message 1727 is shown.
        /// </summary>
        private void SelectCustomer()
        {
            this.CustAdd = null;
            if (this.posGrid1.Rows.Count > 1)
            {
                Row selectedRow = posGrid1.Rows.OfType<Row>()
                    .Where(m => m.Index != 0 && m[0].GetType() == typeof(bool) && (bool)(m[0]))
                    .FirstOrDefault();

                if (selectedRow != null && selectedRow.UserData != null)
                {
                    CustAdd = (CustomerAddress)selectedRow.UserData;
                }
            }

            // In change-address mode an empty address field stops the selection with message 6127,
            // before any address is built.
            if (this.ChangeDelivaryAddress && string.IsNullOrWhiteSpace(this.txtAddress.Text))
            {
                PME_Common.ShowMessageDialog(6127);
                return;
            }

            if(CustAdd == null)
            {
                CustAdd = new CustomerAddress();
                CustAdd.Address = this.txtAddress.Text;
                CustAdd.Zip = this.txtZipp.Text;
                CustAdd.State = this.txtState.Text;
                CustAdd.City = this.txtCity.Text;
                CustAdd.Street = this.txtStreet.Text;
            }

            CustAdd.DeliveryCharge = clsUtil.str2float(this.txtDeliveryCharge.Text);
            if (!string.IsNullOrEmpty(this.LBL[0].Tag?.ToString()))
            {
                // A new address with no Address_Code is stored for the customer, and the stored
                // address replaces CustAdd before it is returned.
                if (this.ChangeDelivaryAddress && string.IsNullOrEmpty(this.CustAdd.Address_Code))
                {
                    this.CustAdd = CustomerRepository.InsertUpdateCustomerAddress(this.CustAdd, this.LBL[0].Tag?.ToString());
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                PME_Common.ShowMessageDialog(1727);
            }
        }
        #endregion

        #region KeyPress
        private void F_SEL_MEM_ADDRESS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Collects a card swipe key by key. Buffering starts on the start sentinel and
            // continues while the buffer holds it, and each buffered key is marked handled. After
            // the end sentinel, a carriage return triggers parsing. On a valid track 2 the card
            // number goes into the search box, whose TextChanged runs the search; otherwise an
            // error message is shown and the buffer is emptied.
            if (e.KeyChar.ToString() == this.m_cp.Track2SS | this.g_text.IndexOf(this.m_cp.Track2SS) > -1)
            {
                this.g_text += e.KeyChar.ToString();
                e.Handled = true;

                if (this.g_text.IndexOf(this.m_cp.Track2ES) > -1 && e.KeyChar == '\r')
                {
                    int i_ret = -100;
                    i_ret = this.m_cp.ParseTrack2(g_text);
                    if (i_ret == (int)CardParser.TRACK.TRACK_2)
                    {
                        this.g_text = this.m_cp.PAN;
                        this.m_cp.Clear();

                        if (this.g_text.Length > 0)
                        {
                            this.txtMeminfo.Text = this.g_text;
                        }
                    }
                    else
                    {
                        this.fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1744"));
                        this.fmsg.ShowDialog();
                        this.fmsg.Dispose();
                        this.fmsg = null;
                        this.g_text = string.Empty;
                    }
                }
            }
        }
        #endregion

        #region 회원등록(onclick)
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // The registration form is placed 60 pixels below this form's top-left corner.
            Point PO = new Point(this.Location.X, this.Location.Y + 60);

            this.SetNewCustomer_Local(PO);
        }
        #endregion

        #region 회원등록(메소드)
        private void SetNewCustomer_Local(Point PO)
        {
            // Makes sure a customer table exists before it is passed to the registration form.
            if (this.m_dtCustomer == null)
            {
                this.MemSearch();
            }

            using (F_OPER_MEMNEW_N fomem = new F_OPER_MEMNEW_N(PO, string.Empty, m_dtCustomer))
            {
                // 회원조회 검색어가 숫자이면 신규회원의 전화번호로 넘김
                if (System.Text.RegularExpressions.Regex.IsMatch(txtMeminfo.Text.Trim(), @"^\d+$"))
                    fomem.SetPhone(txtMeminfo.Text.Trim());

                if (fomem.ShowDialog() == DialogResult.OK)
                {
                    // Puts the new customer's name into the search box, falling back to phone and
                    // then mobile. If all three are empty, nothing more is done.
                    if (!string.IsNullOrEmpty(fomem.ResultName.Trim()))
                    {
                        this.txtMeminfo.Text = fomem.ResultName.Trim();
                    }
                    else if (!string.IsNullOrEmpty(fomem.ResultPhone.Trim()))
                    {
                        this.txtMeminfo.Text = fomem.ResultPhone.Trim();
                    }
                    else if (!string.IsNullOrEmpty(fomem.ResultMobile.Trim()))
                    {
                        this.txtMeminfo.Text = fomem.ResultMobile.Trim();
                    }
                    else
                    {
                        return;
                    }

                    this.MemSearch();

                    // Two rows means the header plus exactly one match. That customer is then
                    // selected and returned at once; with several matches the user must choose.
                    if (this.grdList.Rows.Count == 2)
                    {
                        this.grdList.Row = 1;
                        this.grdList_Click(null, null);
                        this.SelectGrid();
                        this.SelectCustomer();
                    }
                    else
                    {
                        this.grdList.Row = 0;
                    }
                }
            }
        }
        #endregion

        #region 닫기 버튼 Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }
        #endregion

        /// <summary>
        /// Opens the address add/edit dialog for the current customer and replaces both the
        /// customer's list and the grid with the addresses it returns. The last row is then checked
        /// and loaded, so the newest entry in the returned list becomes the current address.
        /// </summary>
        private void pbbImgButton2_Click(object sender, EventArgs e)
        {
            F_ADD_SELECT_ADDRESS f = new F_ADD_SELECT_ADDRESS(customer.CustomerCode, customer.Addresses);
            f.ShowDialog();

            customer.Addresses = f.Addresses;

            this.ClearAddresses();

            foreach (var address in f.Addresses)
            {
                AddAddressToList(address);
            }

            this.posGrid1.Rows[this.posGrid1.Rows.Count - 1][0] = true;
            LoadInfo(this.posGrid1.Rows.Count - 1);
            f.Dispose();
        }

        /// <summary>
        /// Keeps only the header row and empties the address fields. The delivery charge is left as
        /// it is.
        /// </summary>
        private void ClearAddresses()
        {
            this.posGrid1.Rows.Count = 1;
            this.txtAddress.Text = this.txtZipp.Text = this.txtCity.Text = this.txtStreet.Text = this.txtState.Text = "";
        }

        private void AddAddressToList(CustomerAddress address)
        {
            this.posGrid1.AddItem(false, address.Address);
            // Stores a new address object, with the current customer code set, rather than the
            // object from the dialog. Later edits in btnAddAddress_Click therefore change this
            // copy.
            this.posGrid1.Rows[this.posGrid1.Rows.Count - 1].UserData = new CustomerAddress()
            {
                Address_Code = address.Address_Code,
                Customer_Code = customer.CustomerCode,
                Address = address.Address,
                Street = address.Street,
                City = address.City,
                State = address.State,
                Zip=address.Zip
            };
        }

        /// <summary>
        /// Shows the address stored on a checked row and returns its Address_Code, or null when the
        /// row is unchecked or has no address. The city and zip handlers are detached while the
        /// fields are filled. Otherwise setting the city would clear the zip and query blocks, and
        /// setting the zip would overwrite the city. The charge for the address's zip and city is
        /// applied unless a final selection is running.
        /// </summary>
        private string LoadInfo(int index)
        {
            string address_code = null;
            if (this.posGrid1.Rows.Count > 1 && (bool)this.posGrid1.Rows[index][0])
            {
                CustomerAddress address = this.posGrid1.Rows[index].UserData as CustomerAddress;
                if (address != null)
                {
                    txtCity.TextChanged -= txtCity_TextChanged;
                    txtZipp.TextChanged -= txtZipp_TextChanged;

                    address_code = address.Address_Code;
                    this.txtAddress.Text = address.Address;
                    this.txtZipp.Text = address.Zip;
                    this.txtState.Text = address.State;
                    this.txtCity.Text = address.City;
                    this.txtStreet.Text = address.Street;

                    if (!isFinalSelectFlag)
                    {
                        this.SetDeliveryCharge(address?.Zip, address?.City);
                    }

                    txtCity.TextChanged += txtCity_TextChanged;
                    txtZipp.TextChanged += txtZipp_TextChanged;
                }
            }

            return address_code;
        }

        /// <summary>
        /// Same field loading as the row-based overload, but from a given address without checking
        /// any grid row. It is used to redisplay the remembered address after a reload.
        /// </summary>
        private void LoadInfo(CustomerAddress address)
        {
            if (address != null)
            {
                txtCity.TextChanged -= txtCity_TextChanged;
                txtZipp.TextChanged -= txtZipp_TextChanged;

            this.txtAddress.Text = address.Address;
            this.txtZipp.Text = address.Zip;
            this.txtState.Text = address.State;
            this.txtCity.Text = address.City;
            this.txtStreet.Text = address.Street;

                if (!isFinalSelectFlag)
                {
                    this.SetDeliveryCharge(address?.Zip, address?.City);
                }

                txtCity.TextChanged += txtCity_TextChanged;
                txtZipp.TextChanged += txtZipp_TextChanged;
            }

        }

        /// <summary>
        /// Saves the address fields. A checked address row is updated in place; when none is
        /// checked, a new address object is used. The address is written to the database only when
        /// a customer code is present in LBL[0].Tag. It is then remembered as
        /// CurrentCustomerAddress, so the reload checks it again by its code. Nothing happens when
        /// the address field is empty.
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            if (!this.IsValid())
            {
                return;
            }
            CustomerAddress selectedAddress = null;

            if (this.posGrid1.Rows.Count > 0)
            {
                Row selectedRow = posGrid1.Rows.OfType<Row>()
                    .Where(m => m.Index != 0 && m[0].GetType() == typeof(bool) && (bool)(m[0]))
                    .FirstOrDefault();

                if (selectedRow != null)
                {
                    selectedAddress = (CustomerAddress)selectedRow.UserData;
                }
            }

            if(selectedAddress == null)
            {
                selectedAddress = new CustomerAddress();
            }

            selectedAddress.Address = this.txtAddress.Text;
            selectedAddress.Zip = this.txtZipp.Text;
            selectedAddress.State = this.txtState.Text;
            selectedAddress.City = this.txtCity.Text;
            selectedAddress.Street = this.txtStreet.Text;

            if (!string.IsNullOrEmpty(this.LBL[0].Tag?.ToString()))
            {
                selectedAddress = CustomerRepository.InsertUpdateCustomerAddress(selectedAddress, this.LBL[0].Tag?.ToString());
            }
            this.CurrentCustomerAddress = selectedAddress;
            LoadCustomerAddresses();
        }

        private bool IsValid()
        {
            if (string.IsNullOrEmpty(this.txtAddress.Text))
                return false;

            return true;
        }

        private void LoadDefaultDelCharge()
        {
            // The default charge comes from the BAS_D entry SR/101. When its HIDE value is "0" its
            // FILED1 is used, formatted to the current precision; any other HIDE value, including
            // no row, sets the charge to 0.
            string deleted = clsDBProcess.DBSelect(
                    "select HIDE from BAS_D where BASH_CODE='SR' and BASD_CODE='101'", true);
            if (deleted == "0")
            {
                string delCharge = clsDBProcess.DBSelect("select FILED1 from BAS_D where BASH_CODE='SR' and BASD_CODE='101'", true);
                txtDeliveryCharge.Text = PME_Common.GetNumberByCurrentPrecision(clsUtil.str2float(delCharge, false));
            }
            else
            {
                txtDeliveryCharge.setvalue(0);
            }
        }

        /// <summary>
        /// Makes the address checkboxes act as a single choice: all are cleared, then the clicked
        /// row is checked and loaded. Any exception raised while doing so is swallowed.
        /// </summary>
        private void posGrid1_Click(object sender, EventArgs e)
        {
            if (this.posGrid1.Rows.Count > 1 && this.posGrid1.RowSel >0)
            {
                try
                {
                    this.DeselectAllAddress();
                    this.posGrid1.Rows[posGrid1.RowSel][0] = true;
                    LoadInfo(posGrid1.RowSel);
                }
                catch { }
            }
        }

        private void DeselectAllAddress()
        {
            for (int i = 1; i < this.posGrid1.Rows.Count; i++)
            {
                this.posGrid1.Rows[i][0] = false;
            }
        }

        /// <summary>
        /// Returns true when at least one non-hidden CITY row has exactly the typed city name. The
        /// N prefix keeps the literal Unicode, and single quotes are doubled.
        /// </summary>
        private bool ExistsCity()
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            sb.AppendLine("SELECT COUNT(*) FROM CITY");
            sb.AppendLine("WHERE City = N'" + this.txtCity.Text.Trim().Replace("'", "''") + "' AND HIDE = 0");

            cmd.CommandText = sb.ToString();
            string ret = clsDBProcess.DBSelect(cmd);
            if (!string.IsNullOrEmpty(ret) && Convert.ToInt32(ret) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the block names, in a column named NAME, for the typed city. This column name is
        /// what BindCityList binds the combo box to.
        /// </summary>
        private DataTable GetCityZips()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT B.NAME FROM BLOCKS B");
            sb.AppendLine("INNER JOIN CITY C ON C.Id = B.CityId");
            sb.AppendLine("WHERE C.City = N'" + this.txtCity.Text.Trim().Replace("'", "''") + "'");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true,true);
            return dt;

        }

        /// <summary>
        /// Returns the first non-hidden city that owns a non-hidden block named as the typed zip,
        /// or an empty string when there is none.
        /// </summary>
        private string GetZipCity()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT C.City FROM CITY C");
            sb.AppendLine("INNER JOIN BLOCKS B ON C.Id = B.CityId");
            sb.AppendLine("WHERE B.NAME = N'" + this.txtZipp.Text.Trim().Replace("'", "''") + "' AND C.HIDE = 0 AND B.HIDE = 0");
            
            DataTable dt = new DataTable();
            string[] ret = clsDBProcess.DBSelectOneRow(sb.ToString(), true);
            if(ret.Length >0)
                return ret[0];

            return "";
        }
        /// <summary>
        /// Set while txtZipp_TextChanged writes the city, so txtCity_TextChanged does not clear the
        /// zip it came from. For example, typing block B12 finds city X; setting the city then
        /// returns at once, and the charge is computed for B12 and X.
        /// </summary>
        private bool fromZipTextChanged = false;
        /// <summary>
        /// True only during btnSelect_Click. While it is set, address loading and field changes
        /// leave the delivery charge untouched.
        /// </summary>
        private bool isFinalSelectFlag=false;
        private void txtCity_TextChanged(object sender, EventArgs e)
        {
           
            if (fromZipTextChanged) return;
            // Any city edit clears the zip and hides the block list. Clearing the zip runs
            // txtZipp_TextChanged, which sets the charge for the city alone. A known city then
            // fills the block choices.
            this.txtZipp.Text = string.Empty;
            this.cboZip.Visible = false;
            if (ExistsCity())
            {
                this.BindCityList(GetCityZips());
            }
        }

        private void BindCityList(DataTable dtResult)
        {
            // With blocks, the first block name is put into the zip box, which sets the charge
            // through txtZipp_TextChanged, and the list stays visible so another block can be
            // picked. Without blocks, the charge is set for the city alone.
            if (dtResult.Rows.Count > 0)
            {
                this.cboZip.DisplayMember = "NAME";
                this.cboZip.ValueMember = "NAME";
                this.cboZip.DataSource = dtResult;
                this.cboZip.Visible = true;
                this.txtZipp.Text = cboZip.SelectedValue.ToString();
            }
            else
            {
                SetDeliveryCharge(null, txtCity.Text.Trim());
            }
        }

        private void txtZipp_TextChanged(object sender, EventArgs e)
        {
            // A zip that belongs to a known city fills the city field. The charge is then set from
            // the zip together with whatever city is now shown, even when the zip is empty.
            string zip = this.txtZipp.Text.Trim();
            if (!string.IsNullOrEmpty(zip))
            {
                string city = GetZipCity();
                if (!string.IsNullOrWhiteSpace(city))
                {
                    fromZipTextChanged = true;
                    this.txtCity.Text = city;
                    fromZipTextChanged = false;
                }
            }
            SetDeliveryCharge(zip, txtCity.Text.Trim());
        }

        private void cboZip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the chosen block into the zip box, which triggers the city lookup and the
            // charge update, and then hides the list.
            this.txtZipp.Text = cboZip.SelectedValue.ToString();
            this.cboZip.Visible = false;
        }

        private void SetDeliveryCharge(string block,string city)
        {
            // Replaces the charge with the repository's value for this block and city unless a
            // final selection is running.
            if (!isFinalSelectFlag)
            {
                this.txtDeliveryCharge.setvalue(DeliveryRepository.GetDeliveryCharge(block, city));
            }
        }
    }
}
