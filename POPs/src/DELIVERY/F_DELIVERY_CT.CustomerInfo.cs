/*
 * Looks up a caller by phone number, loads the customer and both address records into the delivery
 * form, saves or updates that customer, and opens the order screen for the delivery, eat-in, to-go
 * or catering flow. A lookup runs FindCustomerInfo, then GetCallerInfo, then SetCallerInfo. These
 * fill the shared fields m_Customer, m_Address and m_DeliveryAddress, which ProcessOrder,
 * CheckInfo and btnEdit_MouseClick read later. After a caller load, a save or a reset, the form
 * stores a snapshot of its controls in currentList. btnClose_MouseClick compares the form against
 * that snapshot to decide whether to ask before closing. Saving runs CheckInfo first, then runs
 * the insert or update command built by GetCustomerInfoQuery.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using POP.ETC;
using PrinoVio;
using POPs.OPERATING;
using POPs.OPERATING.Operations;
using POPs.ORDER;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POPs.DELIVERY
{
    public partial class F_DELIVERY_CT : POSForm
    {
        /// <summary>
        /// Receives the second result set of GetCallerInfo, which holds only the caller's phone
        /// column. An empty table returns at once.
        /// </summary>
        private void SetPhoneList(DataTable _dataTable)
        {
            if (_dataTable.Rows.Count == 0) { return; }
            foreach (DataRow row in _dataTable.Rows)
            {
            }
        }

        /// <summary>
        /// Reads only the first row of the caller result set. On an empty table it only clears
        /// m_bHasCustomerInfo and leaves the previously loaded customer and address fields as they
        /// were.
        /// </summary>
        private void SetCallerInfo(DataTable _dataTable)
        {
            if (_dataTable.Rows.Count == 0)
            {
                m_bHasCustomerInfo = false;
                return;
            }

            m_bHasCustomerInfo = true;
            m_Customer.CustomerCode = _dataTable.Rows[0]["CUSTOMER_CODE"].ToString();
            m_Customer.FirstName = _dataTable.Rows[0]["FIRSTNAME"].ToString();
            m_Customer.MiddleName = _dataTable.Rows[0]["MIDDLEINITIAL"].ToString();
            m_Customer.LastName = _dataTable.Rows[0]["LASTNAME"].ToString();
            // The stored sex code maps "W" to Female and "M" to Male; any other value, including
            // an empty or null column, becomes Genders.NotUse.
            if (_dataTable.Rows[0]["SEX"].ToString() == "W")
            {
                m_Customer.Gender = Genders.Female;
            }
            else if (_dataTable.Rows[0]["SEX"].ToString() == "M")
            {
                m_Customer.Gender = Genders.Male;
            }
            else
            {
                m_Customer.Gender = Genders.NotUse;
            }
            m_Customer.Memo = _dataTable.Rows[0]["NOTE"].ToString();
            m_Customer.GroupCode = _dataTable.Rows[0]["CUSTOMER_GROUP"].ToString();
            // The group name is resolved from the same CUSTOMER_GROUP code through GetGroupName
            // rather than read from the row.
            m_Customer.GroupName = GetGroupName(_dataTable.Rows[0]["CUSTOMER_GROUP"].ToString());


            // The address columns are trimmed but the name and memo columns above are not. The
            // main address takes City from ADDRESS1 and State from ADDRESS2.
            m_Address.Address1 = _dataTable.Rows[0]["ADDR_STREET"].ToString().Trim();
            m_Address.Alias = _dataTable.Rows[0]["ADDR_ALIAS"].ToString().Trim();
            m_Address.Zip = _dataTable.Rows[0]["ZIP_CODE"].ToString().Trim();
            m_Address.LocalArea = _dataTable.Rows[0]["AREA"].ToString().Trim();
            m_Address.City = _dataTable.Rows[0]["ADDRESS1"].ToString().Trim();
            m_Address.State = _dataTable.Rows[0]["ADDRESS2"].ToString().Trim();
 

            m_DeliveryAddress.Address1 = _dataTable.Rows[0]["DELSTREET"].ToString().Trim();
            m_DeliveryAddress.Alias = _dataTable.Rows[0]["DELALIAS"].ToString().Trim();
            m_DeliveryAddress.Zip = _dataTable.Rows[0]["DELZIP_CODE"].ToString().Trim();
            m_DeliveryAddress.City = _dataTable.Rows[0]["DELADDRESS1"].ToString().Trim();
            m_DeliveryAddress.State = _dataTable.Rows[0]["DELADDRESS2"].ToString().Trim();
            // The query selects no separate delivery area, so the delivery address reuses the
            // customer's main AREA column.
            m_DeliveryAddress.LocalArea = _dataTable.Rows[0]["AREA"].ToString().Trim();

            // The customer is displayed before the zip lookup below, so GetZipCodeInfo runs
            // against controls that already show the loaded record.
            DisplayCustomerInfo();

            // The main zip is used only when all five delivery columns are blank. If any one is
            // set, the delivery zip is used even when it is empty. For example, DELALIAS "Office"
            // with a blank DELZIP_CODE leads to GetZipCodeInfo("").
            if (_dataTable.Rows[0]["DELADDRESS2"].ToString().Trim() == string.Empty &&
                _dataTable.Rows[0]["DELSTREET"].ToString().Trim() == string.Empty &&
                _dataTable.Rows[0]["DELALIAS"].ToString().Trim() == string.Empty &&
                _dataTable.Rows[0]["DELZIP_CODE"].ToString().Trim() == string.Empty &&
                _dataTable.Rows[0]["DELADDRESS1"].ToString().Trim() == string.Empty)
            {
                GetZipCodeInfo(m_Address.Zip);
            }
            else
            {
                GetZipCodeInfo(m_DeliveryAddress.Zip);
            }

            // Takes the baseline control snapshot after loading, so a freshly loaded caller counts
            // as unchanged when the close button compares against it.
            currentList = OperationsUtil.GetControl(this);
        }

        /// <summary>
        /// Builds the save command. A customer code found for the trimmed phone leads to an update.
        /// Otherwise GetSelectCustomerQuery is run and an insert is built whether or not it returns
        /// rows. The command is passed by ref so the builders can add their parameters to it.
        /// </summary>
        private SqlCommand GetCustomerInfoQuery()
        {
            SqlCommand com = new SqlCommand();
            StringBuilder result = new StringBuilder();

            string _existingCustomerCode = CustomerRepository.GetCustomerCodeByPhone(txtPhoneNumber.Text.Trim());
            
            if(_existingCustomerCode == null || string.IsNullOrWhiteSpace(_existingCustomerCode))
            {
                DataTable _checkCustomer = new DataTable();
                // DBSelect returns 0 on success throughout this form. Any other result abandons
                // the save command.
                if (clsDBProcess.DBSelect(GetSelectCustomerQuery(), _checkCustomer) == 0)
                {
                    if (_checkCustomer.Rows.Count == 0)
                    {
                        result.Append(GetNewCustomerInfoInsertQuery(ref com));
                    }
                    else
                    {
                         result.Append(ShowCustomerInfoMessage(_checkCustomer,ref com));
                    }
                }
                else
                {
                    // The returned command has no CommandText. btnSave_MouseClick still passes it
                    // to DBSelect and treats a non-zero result as a failed save.
                    return new System.Data.SqlClient.SqlCommand();
                }
            }
            else
            {
                result.Append(GetCustomerInfoUpdateQuery(ref com));

            }
            com.CommandText = result.ToString();
            return com;
        }

        /// <summary>
        /// Shows no dialog. It blanks m_Customer.CustomerCode and returns the new-customer insert
        /// followed by an empty line, so a match from GetSelectCustomerQuery still ends in an
        /// insert.
        /// </summary>
        private StringBuilder ShowCustomerInfoMessage(DataTable dtData, ref SqlCommand com)
        {
            StringBuilder result = new StringBuilder();

            m_Customer.CustomerCode = string.Empty;
            result.Append(GetNewCustomerInfoInsertQuery(ref com));
            result.AppendLine("");

            return result;
        }

        #region Dilivery Process

        /// <summary>
        /// Opens the modal order screen configured for the chosen flow, then handles the result. An
        /// OK result finishes the order and either resets the form or closes it; any other result
        /// only disposes the order form. StartDate is required only for Catering.
        /// </summary>
        private void ProcessOrder(DELIVERYFLOW _flow, DateTime? StartDate = null)
        {
            DialogResult ret = DialogResult.None;

            if (_flow == DELIVERYFLOW.DELIVERY)
            {
                // On a CredimaxECR terminal whose activation is full or demo, a delivery cannot
                // start until a branch is picked in cmbBranches.
                if (clsConfig.GetPostype() == PosTypeEnum.CredimaxECR && 
                    cmbBranches.SelectedIndex < 0 &&
                    NorsaBex.Helper.ActiviationHelper.IsFullOrDemo())
                {
                    PME_Common.ShowMessageDialog("Please assign order to branch");
                    return;
                }
            }
            if (_flow == DELIVERYFLOW.Catering)
            {
                // A catering order without a start date returns silently. The case below reads
                // StartDate.Value, which relies on this check.
                if (StartDate == null)
                {
                    return;
                }
            }

            // All flows share these fixed table values. Check number and sale date start empty and
            // are read back from frmOrderMain.GetTableInfo after the order screen closes.
            TABLEINFO takeinfo = new TABLEINFO();
            takeinfo.numguest = "1";
            takeinfo.tablecode = "1000";
            takeinfo.tablename = "DELIVERY";
            takeinfo.check_num = "";
            takeinfo.saledate = "";
            takeinfo.serviceProvider = serviceProviderCode;

            switch (_flow)
            {
                case DELIVERYFLOW.DELIVERY:
                    frmOrderMain = new F_ORD_MAIN_N("DELIVERY");
                    takeinfo.IsDelivery = true;
                    break;
                // Eat-in and to-go both open the order screen in TAKEOUT mode and differ only in
                // the letter passed to SetProcessButton. Neither sets IsDelivery.
                case DELIVERYFLOW.EATIN:
                    frmOrderMain = new F_ORD_MAIN_N("TAKEOUT");
                    frmOrderMain.SetProcessButton("T");
                    break;
                case DELIVERYFLOW.TOGO:
                    frmOrderMain = new F_ORD_MAIN_N("TAKEOUT");
                    frmOrderMain.SetProcessButton("E");
                    break;
                case DELIVERYFLOW.Catering:
                    frmOrderMain = new F_ORD_MAIN_N("CATERING");
                    takeinfo.CollectDate = StartDate.Value;
                    takeinfo.IsDelivery = true;
                    break;
            }

            frmOrderMain.SetFromDelivery = true;
            frmOrderMain.m_customercode = m_Customer.CustomerCode;
            frmOrderMain.m_addressCode = GetSelectedAddress().Address_Code;
            frmOrderMain.SetDeliveryMemo = txtCustomerMemo.Text;
            // CalcDeliveryCharge parses the charge text box, so a non-numeric entry throws here
            // before the order screen opens.
            takeinfo.dDelCharge = CalcDeliveryCharge();

            if (_flow == DELIVERYFLOW.DELIVERY)
            {
                // Only delivery orders get a branch. A null branch, whether the flow is not
                // delivery or no branch is selected, is what later makes AfterProcessingDelivery
                // print the address slip.
                takeinfo.branch = DetermineBranchCode();
            }

            frmOrderMain.Block = txtZipp.Text.Trim();

            frmOrderMain.SetTableInfo(takeinfo, false);

            ret = frmOrderMain.ShowDialog();

            // AfterProcessingDelivery reads frmOrderMain.GetTableInfo, so it must run before
            // Dispose. On cancel the form closes only when closeAfterFinished is set.
            if (ret == DialogResult.OK)
            {
                AfterProcessingDelivery(_flow, takeinfo);
                frmOrderMain.Dispose();
            }
            else
            {
                frmOrderMain.Dispose();
                if (closeAfterFinished)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns the BRANCH_CODE of the selected cmbBranches row on a CredimaxECR terminal. It
        /// returns null for other terminal types, no selection, an item that is not a DataRowView,
        /// or an empty code.
        /// </summary>
        private string DetermineBranchCode()
        {
            if (clsConfig.GetPostype() == PosTypeEnum.CredimaxECR &&
                cmbBranches.SelectedIndex >= 0 &&
                cmbBranches.Items[cmbBranches.SelectedIndex] is DataRowView)
            {
                DataRowView _selectedRow = cmbBranches.Items[cmbBranches.SelectedIndex] as DataRowView;
                if(_selectedRow != null)
                {
                    if(_selectedRow.Row["BRANCH_CODE"]?.ToString() != null && !string.IsNullOrEmpty(_selectedRow.Row["BRANCH_CODE"].ToString()))
                    {
                        string _branchCode = _selectedRow.Row["BRANCH_CODE"].ToString();
                        return _branchCode;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A blank or whitespace charge box gives 0. Otherwise Double.Parse uses the current
        /// culture, so "3.50" gives 3.5 and text like "abc" throws FormatException.
        /// </summary>
        public double CalcDeliveryCharge()
        {
            if (!string.IsNullOrWhiteSpace(txtDeliveryCharge.Text.Trim()))
            {
                return Double.Parse(txtDeliveryCharge.Text.Trim());
            }
            return 0;
        }

        /// <summary>
        /// Prints the address slip only for deliveries without a branch, using the sale date and
        /// check number the order screen wrote back. Then it either closes the form or clears it
        /// for the next caller and takes a new snapshot.
        /// </summary>
        private void AfterProcessingDelivery(DELIVERYFLOW _flow, TABLEINFO taketinfo)
        {
            if (_flow == DELIVERYFLOW.DELIVERY &&
               taketinfo.branch == null)
            {
                PrintAddress(frmOrderMain.GetTableInfo.saledate, frmOrderMain.GetTableInfo.check_num);
            }

            if (closeAfterFinished)
            {
                this.Close();
            }
            else
            {
                ResetAllInputs();
                ResetHistoryOrders();

                currentList = OperationsUtil.GetControl(this);
            }
        }

        /// <summary>
        /// Returns to the first tab and clears the inputs, the address grid and the customer state.
        /// ClearCustomerInfo clears several of the same text boxes again, so the order of these
        /// calls does not matter for them.
        /// </summary>
        private void ResetAllInputs()
        {
            tctlDelivery.SelectedIndex = 0;
            txtPhoneNumber.Text = string.Empty;
            txtDepartment.Text = string.Empty;
            txtContactPerson.Text = string.Empty;
            txtExt.Text = string.Empty;

            ClearAddresses();

            ClearCustomerInfo();

            currentList = OperationsUtil.GetControl(this);
        }

        private void ClearAddresses()
        {
            // Cuts the grid back to a single row. CheckInfo treats a row count of 1 as "no address
            // rows".
            posGrid1.Rows.Count = 1;

            txtStreet.Text = txtState.Text = txtCity.Text = txtZipp.Text = txtAddress.Text = string.Empty;
        }

        /// <summary>
        /// Prints nothing when no print driver is found for the port configured under "K04".
        /// </summary>
        private void PrintAddress(string strSaleDate, string strCheckNum)
        {
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("K04")))
            {
                Program.clsOrdCommon.DirectPrint_DeliveryAddress(strSaleDate, strCheckNum, false);
            }
        }
        #endregion

        #region Delivery Hold

        /// <summary>
        /// Records a hold for the current caller in DELIVERY_RESV. On success the form closes
        /// through base.Close; on failure a message box is shown and the form stays open.
        /// </summary>
        private void AddDeliveryHold()
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine("DECLARE @CUST_TYPE CHAR(1)");
            // If several customers share the phone, the SELECT assignment keeps one of their
            // types. With no match @CUST_TYPE stays NULL and the row is still inserted.
            result.AppendLine("SELECT @CUST_TYPE = CUSTOMERTYPE FROM CUSTOMER WHERE PHONE=@phone OR MOBILE=@phone");
            result.AppendLine("INSERT INTO DELIVERY_RESV (PHONE, SNO, CUST_TYPE, REG_DATE, LINE)");
            // The next SNO is the current maximum plus one, so an empty table starts at -1 + 1 = 0
            // and a maximum of 7 gives 8.
            result.AppendLine("SELECT @phone, (SELECT ISNULL(MAX(SNO), -1) + 1 FROM DELIVERY_RESV) AS SNO");
            result.AppendLine("     , @CUST_TYPE AS CUSTOMERTYPE");
            result.AppendLine("     , GETDATE(), @line");
            result.AppendLine("");

            SqlCommand com = new SqlCommand();

            com.Parameters.AddWithValue("@phone", System.Data.SqlDbType.VarChar).Value = m_strPhoneNum;
            com.Parameters.AddWithValue("@line", System.Data.SqlDbType.Int).Value = m_intLine;
            com.CommandText = result.ToString();

            if (clsDBProcess.DBExec(com) == 0)
            {
                base.Close();
            }
            else
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1240")))
                {
                    frmMessage.ShowDialog();
                }
            }
        }
        #endregion

        #region Get Caller information
        /// <summary>
        /// Runs one batch with two result sets: the full customer record (Tables[0]) and the phone
        /// alone (Tables[1]). It returns true only when DBSelect reports 0; an unknown phone still
        /// returns true with both tables empty.
        /// </summary>
        private bool GetCallerInfo(string _strPhoneNumber, ref DataSet _dsResult)
        {
            StringBuilder result = new StringBuilder();

            result.AppendLine("DECLARE @CUSTOMER_CODE CHAR(8)");
            // The code is matched against either PHONE or MOBILE. If nothing matches,
            // @CUSTOMER_CODE stays NULL and neither SELECT below returns rows.
            result.AppendLine("SELECT @CUSTOMER_CODE = CUSTOMER_CODE FROM CUSTOMER WHERE PHONE = @phone OR MOBILE = @phone");
            result.AppendLine("");

            result.AppendLine("SELECT C.CUSTOMER_CODE, COALESCE(C.PHONE, C.MOBILE, '') PHONE, CT.NOTE");
            result.AppendLine("     , C.LASTNAME, C.MIDDLEINITIAL, C.FIRSTNAME, C.SEX, C.ZIP_CODE, C.ADDRESS1, C.ADDRESS2, C.ADDR_STREET, C.ADDR_ALIAS, C.AREA");
            result.AppendLine("     , CC.BIRTHDAY, CC.DELZIP_CODE, CC.DELADDRESS1, CC.DELADDRESS2, CC.DELSTREET, CC.DELALIAS");
            result.AppendLine("     , CC.SORDER_DATE, CC.EORDER_DATE, ISNULL(CC.ORDERCNT, 0) AS ORDERCNT, ISNULL(CC.ORDERAMT, 0) AS ORDERAMT, CC.NOTE");
            result.AppendLine("     , C.CUSTOMER_GROUP");

            result.AppendLine("FROM CUSTOMER C");

            // The LEFT JOINs keep the customer when the CUSTOMER_TELLIST or CUSTOMER_CRM rows are
            // missing. Several TELLIST rows would repeat the customer, and SetCallerInfo reads
            // only the first row.
            result.AppendLine("LEFT JOIN CUSTOMER_TELLIST CT");
            result.AppendLine("ON CT.CUSTOMER_CODE = C.CUSTOMER_CODE");

            result.AppendLine("LEFT OUTER JOIN CUSTOMER_CRM CC");
            result.AppendLine("ON C.CUSTOMER_CODE = CC.CUSTOMER_CODE");

            result.AppendLine("WHERE C.CUSTOMER_CODE = @CUSTOMER_CODE");
            result.AppendLine("AND COALESCE(C.PHONE, C.MOBILE, '') != ''");
            // Only the first result set is limited to CUSTOMERTYPE '0'. The phone-only set below
            // has no type filter, so it can return a row when the first set is empty.
            result.AppendLine("AND C.CUSTOMERTYPE = '0'");
            result.AppendLine("");

            result.AppendLine("SELECT COALESCE(PHONE, MOBILE, '') PHONE");
            result.AppendLine("FROM CUSTOMER ");
            result.AppendLine("WHERE CUSTOMER_CODE = @CUSTOMER_CODE");
            result.AppendLine("AND COALESCE(PHONE, MOBILE, '') != '' ");

            SqlCommand com = new SqlCommand();
            // A null phone is sent as an empty string, which matches only customers whose PHONE or
            // MOBILE is empty.
            com.Parameters.AddWithValue("@phone", _strPhoneNumber ?? string.Empty);
            com.CommandText = result.ToString();

            if (clsDBProcess.DBSelect(com, _dsResult) == 0)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region  FormClosing
        private void F_DELIVERY_CT_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            // Removing the Notify handler stops the main form from invoking this closing form. The
            // map browser and the virtual keyboard hook are released here as well.
            m_frmMain.Notify -= new F_MAIN_N.NotifyEventHandler(this._frmMain_Notify);
            RunStatus = false;
            wbMap.Dispose();
            pbVirtualKeyboard1.StopHook(this);
        }
        #endregion

        #region Finding customer

        /// <summary>
        /// Replaces the shared models with new empty instances rather than clearing them, and
        /// clears the caller fields. It puts btnSearch back into search mode; btnSearch_MouseClick
        /// switches on the "Search" tag.
        /// </summary>
        private void ClearCustomerInfo()
        {
            m_Address = new Addresses();
            m_Customer = new Customers();
            m_DeliveryAddress = new Addresses();
            m_PhoneBook = new PhoneBooks();

            m_strPhoneNum = string.Empty;
            txtPhoneNumber.Text = string.Empty;
            txtDepartment.Text = string.Empty;
            txtContactPerson.Text = string.Empty;
            txtFloor.Text = string.Empty;
            txtExt.Text = string.Empty;
            txtBranch.Text = string.Empty;

            btnSearch.LanguageID = "5007";
            btnSearch.Text = clsConfig.getmsg("5007");
            btnSearch.Tag = "Search";

            DisplayCustomerInfo();
        }

        private bool FindCustomerInfo()
        {
            return FindCustomerInfo(txtPhoneNumber.Text.Trim());
        }

        /// <summary>
        /// Clears the address and contact boxes before the lookup, so a failed search leaves them
        /// empty. On failure it resets the customer, address and phone book but keeps
        /// m_DeliveryAddress.
        /// </summary>
        private bool FindCustomerInfo(string strPhoneNumber)
        {
            txtStreet.Text = txtZipp.Text = txtCity.Text = txtState.Text = txtDepartment.Text = txtContactPerson.Text = txtFloor.Text = txtExt.Text = "";

            DataSet dsResult = new DataSet();

            // The || short-circuits, so Tables[0] is read only after GetCallerInfo has succeeded.
            if (!GetCallerInfo(strPhoneNumber, ref dsResult) || dsResult.Tables[0].Rows.Count == 0)
            {
                m_Customer = new Customers();
                m_Address = new Addresses();
                m_PhoneBook = new PhoneBooks();
                DisplayCustomerInfo();
                return false;
            }

            SetCallerInfo(dsResult.Tables[0]);
            SetPhoneList(dsResult.Tables[1]);
            DisplayAddress(strPhoneNumber);

            return true;
        }
        #endregion

        #region Check information
        /// <summary>
        /// The checks run in a fixed order: address text, then a write-back of edited address
        /// fields, then city, then phone and last name. The write-back happens before the city
        /// check, so an address update is stored even when CheckInfo then returns false.
        /// </summary>
        private bool CheckInfo()
        {
            if (txtAddress.Text.Trim().Length == 0)
            {
                txtAddress.Focus();
                PME_Common.ShowMessageDialog(6127);
                return false;
            }

            if (!string.IsNullOrWhiteSpace(m_Customer.CustomerCode))
            {
                // The stored address is matched on trimmed Address text only; the first match is
                // taken.
                var currentAddresses = m_Customer.Addresses.FirstOrDefault(o => o.Address.Trim() == txtAddress.Text.Trim());

                if (currentAddresses != null 
                    && !IsAddressMatchFields(currentAddresses))
                {
                    // These comparisons are untrimmed, unlike IsAddressMatchFields, so changed
                    // fields are copied exactly as typed, including surrounding spaces.
                    if (currentAddresses.Street != txtStreet.Text)
                    {
                        currentAddresses.Street = txtStreet.Text;
                    }
                    if (currentAddresses.City != txtCity.Text)
                    {
                        currentAddresses.City = txtCity.Text;
                    }
                    if (currentAddresses.State != txtState.Text)
                    {
                        currentAddresses.State = txtState.Text;
                    }
                    if (currentAddresses.Zip != txtZipp.Text)
                    {
                        currentAddresses.Zip = txtZipp.Text;
                    }
                    if (currentAddresses.ContactPerson != txtContactPerson.Text)
                    {
                        currentAddresses.ContactPerson = txtContactPerson.Text;
                    }
                    if (currentAddresses.Department != txtDepartment.Text)
                    {
                        currentAddresses.Department = txtDepartment.Text;
                    }
                    if (currentAddresses.Floor != txtFloor.Text)
                    {
                        currentAddresses.Floor = txtFloor.Text;
                    }
                    if (currentAddresses.Extension != txtExt.Text)
                    {
                        currentAddresses.Extension = txtExt.Text;
                    }
                    if (currentAddresses.Branch != txtBranch.Text)
                    {
                        currentAddresses.Branch = txtBranch.Text;
                    }

                    CustomerRepository.InsertUpdateCustomerAddress(currentAddresses, m_Customer.CustomerCode);
                }
            }

            if (txtCity.Text.Trim().Length == 0)
            {
                txtCity.Focus();
                PME_Common.ShowMessageDialog(6128);
                return false;
            }           

            // One message covers a missing phone or a missing last name. Focus then goes to the
            // phone box first, else to the grid when it has only one row, else to the last name.
            if (txtPhoneNumber.Text.Trim() == string.Empty || txtLastName.Text.Trim() == string.Empty)
            {
                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("1301")))
                {
                    frmMessage.ShowDialog();
                }

                if (txtPhoneNumber.Text.Trim() == string.Empty)
                {
                    txtPhoneNumber.Focus();
                }
                else if (posGrid1.Rows.Count == 1)
                {
                    posGrid1.Focus();
                }
                else if (txtLastName.Text.Trim() == string.Empty)
                {
                    txtLastName.Focus();
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only when all ten fields match the form after trimming both sides, so differences
        /// of leading or trailing spaces alone count as a match.
        /// </summary>
        private bool IsAddressMatchFields(CustomerAddress address)
        {
            return address.Address.Trim() == txtAddress.Text.Trim()
                && address.City.Trim() == txtCity.Text.Trim()
                && address.Zip.Trim() == txtZipp.Text.Trim()
                && address.Street.Trim() == txtStreet.Text.Trim()
                && address.State.Trim() == txtState.Text.Trim()
                && address.Department.Trim() == txtDepartment.Text.Trim()
                && address.ContactPerson.Trim() == txtContactPerson.Text.Trim()
                && address.Floor.Trim() == txtFloor.Text.Trim()
                && address.Extension.Trim() == txtExt.Text.Trim()
                && address.Branch.Trim() == txtBranch.Text.Trim();
        }
        #endregion
             
        /// <summary>
        /// The button's Tag works as a two-state switch. "Search" opens member selection and, on
        /// OK, flips the button to "Clear". "Clear" resets the customer and flips it back.
        /// </summary>
        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            RENRAVEL.CustomControl.Buttons.PBBImgButton _sender = sender as RENRAVEL.CustomControl.Buttons.PBBImgButton;
            switch (_sender.Tag.ToString())
            {
                case "Search":
                    using (F_SEL_MEM frm = new F_SEL_MEM(txtPhoneNumber.Text.Trim()))
                    {
                        frm.ShowDialog();

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // With an empty phone box, only the box is filled and no lookup runs.
                            // Otherwise the lookup uses MemPhone, or MemMobile when MemPhone is
                            // empty.
                            if (txtPhoneNumber.Text.Trim() == string.Empty)
                            {
                                if (frm.MemberInfo.MemPhone == "")
                                {
                                    txtPhoneNumber.Text = frm.MemberInfo.MemMobile;
                                }
                                else
                                {
                                    txtPhoneNumber.Text = frm.MemberInfo.MemPhone;
                                }
                            }
                            else
                            {
                                // When a phone was already typed, the lookup uses the member's
                                // MemPhone, or MemMobile when MemPhone is empty, and the typed box
                                // is left unchanged.
                                FindCustomerInfo(frm.MemberInfo.MemPhone == "" ? frm.MemberInfo.MemMobile : frm.MemberInfo.MemPhone);
                            }

                            _sender.LanguageID = "6137";
                            _sender.Text = clsConfig.getmsg("6137");
                            _sender.Tag = "Clear";
                        }
                    }
                    break;
                case "Clear":
                    ClearCustomerInfo();
                    break;
            }
        }

        private void btnClose_MouseClick(object sender, MouseEventArgs e)
        {
            // Closes at once when the controls still match the last snapshot. Otherwise a yes/no
            // confirmation must return OK before closing.
            if (OperationsUtil.GetCompareResult(currentList, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("5869"), MsgBtn.YESNO))
                {
                    if (frmMsg.ShowDialog() == DialogResult.OK)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// After CheckInfo passes, runs the command from GetCustomerInfoQuery and, on success,
        /// stores the customer's addresses and reloads them from the repository. It then sets
        /// m_isExistNumber and takes a new snapshot so the saved state counts as unchanged.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (CheckInfo() == true)
            {
                if (clsDBProcess.DBSelect(GetCustomerInfoQuery(), new ArrayList(), false) == 0)
                {
                    CustomerRepository.InsertCustomerAddresss(m_Customer.Addresses, m_Customer.CustomerCode);
                    m_Customer.Addresses = CustomerRepository.GetAddressesByCustomerCode(m_Customer.CustomerCode);


                    using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                    {
                        frmMsg.ShowDialog();
                    }

                    m_isExistNumber = true;

                    currentList = OperationsUtil.GetControl(this);

                }
                else
                {
                    using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                    {
                        frmMsg.ShowDialog();
                    }
                }
            }
        }

        private void btnEdit_MouseClick(object sender, MouseEventArgs e)
        {
            // Group-combo validation is turned off around the group-code lookup and back on before
            // the remaining fields are copied.
            DisableCustomerGroupValidation();
            m_Customer.GroupCode = GetGroupCode(cboCustomerGroup.Text);
            EnableCustomerGroupValidation();
            m_Customer.GroupName = cboCustomerGroup.Text;
            m_Customer.FirstName = txtFirstName.Text.Trim();
            m_Customer.MiddleName = txtMiddleName.Text.Trim();
            m_Customer.LastName = txtLastName.Text.Trim();
            m_Customer.Memo = txtCustomerMemo.Text.Trim();
            m_PhoneBook.PhoneNumber = txtPhoneNumber.Text.Trim();
            m_Address.Zip = txtZipp.Text.ToString().Trim();
            m_Address.City = txtCity.Text.ToString().Trim();
            m_Address.State = txtState.Text.ToString().Trim();


            // The edit form receives the shared model objects themselves. On OK the caller is
            // reloaded by ResultPhone, and CurrentPhone is shown if the two differ.
            using (F_OPER_MEMNEW_N frm = new F_OPER_MEMNEW_N(m_Customer, m_PhoneBook, m_Address))
            {
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    FindCustomerInfo(frm.ResultPhone);


                    AddToAutoCompleteList(frm.CurrentPhone);

                    if (frm.ResultPhone != frm.CurrentPhone)
                    {
                        txtPhoneNumber.Text = frm.CurrentPhone;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the phone to AddressAutoCompleteList and the city to CityAutoCompleteList, skipping
        /// values already present. A blank city is not added, and the comparison is untrimmed.
        /// </summary>
        private void AddToAutoCompleteList(string phone)
        {
            if (!AddressAutoCompleteList.Contains(phone))
            {
                AddressAutoCompleteList.Add(phone);
            }

            if (txtCity.Text.Trim().Length > 0 && !CityAutoCompleteList.Contains(txtCity.Text))
            {
                CityAutoCompleteList.Add(txtCity.Text);
            }

        }

        private void btnLoad_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Copies the delivery street, city, state and zip from CUSTOMER_CRM into m_DeliveryAddress
        /// without trimming. It returns when the code is empty; a null code passes that check and
        /// is sent as ''.
        /// </summary>
        private void GetDeliveryAddress()
        {
            if (m_Customer.CustomerCode == string.Empty)
            {
                return;
            }

            StringBuilder result = new StringBuilder();
            result.AppendLine("SELECT * ");
            result.AppendLine("FROM CUSTOMER_CRM CRM");
            // Single quotes in the code are doubled because the value is concatenated into the SQL
            // text rather than passed as a parameter.
            result.AppendLine("WHERE CRM.CUSTOMER_CODE = '" + (m_Customer.CustomerCode ?? string.Empty).Replace("'", "''") + "' ");

            DataTable dtData = new DataTable();
            if (clsDBProcess.DBSelect(result.ToString(), dtData, true, true) == 0)
            {
                m_DeliveryAddress.Address1 = dtData.Rows[0]["DELSTREET"].ToString();
                m_DeliveryAddress.City = dtData.Rows[0]["DELADDRESS1"].ToString();
                m_DeliveryAddress.State = dtData.Rows[0]["DELADDRESS2"].ToString();
                m_DeliveryAddress.Zip = dtData.Rows[0]["DELZIP_CODE"].ToString();
            }
        }

    }
}
