/*
 * Handles the customer and delivery-address part of the delivery form. It builds the SQL that
 * updates a customer and its CRM row, fills the address grid posGrid1 and the address text boxes,
 * and adds or updates addresses through CustomerRepository. posGrid1 has a header at row 0, a bool
 * check flag in column 0, the address text in column 1 and a Models.CustomerAddress in each row's
 * UserData. The click and save paths uncheck every row before checking one, and LoadInfo copies a
 * checked row into the text boxes. GetSelectedAddress and SaveAddress match the boxes against an
 * address list with the same filter chain. btnReOrder_Click saves the address, copies an old order
 * under a fixed SALEDATE/CHECK_NO key, opens the order form on that copy, then deletes the copied
 * header.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using DorteRel;
using Util = POPs.UTIL.PME_Common;
using POPs.UTIL;
using POPs.ORDER;
using RENRAVEL.CustomControl;
using POPs.OPERATING.Operations;
using DorteRel.Repositories;

namespace POPs.DELIVERY
{
    public partial class F_DELIVERY_CT : POSForm
    {
        /// <summary>
        /// Returns only the SQL text, while the parameters go onto the passed command, so the
        /// caller must set that command's CommandText to this builder's text before running it. The
        /// batch updates the CUSTOMER row, inserts a CUSTOMER_CRM row (current date, the phone,
        /// empty DELAREA) when none exists for the code, then sets DELPHONE and clears
        /// EMPLOYEE_CODE on that CRM row.
        /// </summary>
        private StringBuilder GetCustomerInfoUpdateQuery(ref SqlCommand _com)
        {
            StringBuilder strQuery = new StringBuilder();
            strQuery.AppendLine("/* Update CUSTOMER Table */");
            strQuery.AppendLine("UPDATE CUSTOMER");
            strQuery.AppendLine("SET LASTNAME = @lastname");
            strQuery.AppendLine("  , MIDDLEINITIAL = @middlename");
            strQuery.AppendLine("  , FIRSTNAME = @firstname");
            strQuery.AppendLine("  , SEX = @sex");
            strQuery.AppendLine("  , CUSTOMER_GROUP = @customer_group");
            strQuery.AppendLine("WHERE CUSTOMER_CODE = @CUSTOMERCODE");

            // The insert runs before the CRM update so the UPDATE below has a row to change for a
            // customer that has no CRM entry yet.
            strQuery.AppendLine("IF NOT EXISTS (SELECT CUSTOMER_CODE FROM CUSTOMER_CRM WHERE CUSTOMER_CODE=@CUSTOMERCODE)");
            strQuery.AppendLine("BEGIN");
            strQuery.AppendLine("INSERT INTO CUSTOMER_CRM (CUSTOMER_CODE, EMPLOYEE_CODE, SORDER_DATE, DELPHONE, DELAREA)");
            strQuery.AppendLine("VALUES (@CUSTOMERCODE, NULL, GETDATE(), @phone, '')");
            strQuery.AppendLine("END");
            strQuery.AppendLine("");
            strQuery.AppendLine("/* Update CUSTOMER_CRM Table*/");
            strQuery.AppendLine("DECLARE @ORDERCNT INT");
            strQuery.AppendLine("DECLARE @ORDERAMT NUMERIC(12, 3)");
            strQuery.AppendLine("SELECT @ORDERCNT = ORDERCNT + 1 FROM CUSTOMER_CRM WHERE CUSTOMER_CODE = @CUSTOMERCODE");
            strQuery.AppendLine();
            strQuery.AppendLine("UPDATE CUSTOMER_CRM ");
            strQuery.AppendLine("   SET EMPLOYEE_CODE = null");
            strQuery.AppendLine("\t , DELPHONE = @phone");
            strQuery.AppendLine("WHERE CUSTOMER_CODE = @CUSTOMERCODE");

            _com.Parameters.AddWithValue("@firstname", SqlDbType.NVarChar).Value = txtFirstName.Text.Trim();
            _com.Parameters.AddWithValue("@middlename", SqlDbType.NVarChar).Value = txtMiddleName.Text.Trim();
            _com.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = txtLastName.Text.Trim();
            // Female wins when both boxes are checked and maps to "W"; male alone gives "M", and
            // neither gives an empty string.
            _com.Parameters.AddWithValue("@sex", SqlDbType.NVarChar).Value = chkFemale.Checked ? "W" : chkMale.Checked ? "M" : string.Empty;
            _com.Parameters.AddWithValue("@customer_group", SqlDbType.NVarChar).Value = GetGroupCode(cboCustomerGroup.Text);
            _com.Parameters.AddWithValue("@note1", SqlDbType.NVarChar).Value = txtCustomerMemo.Text.Trim();

            _com.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = txtPhoneNumber.Text.Trim();
            // The code comes from m_Customer, so the update targets the customer already loaded on
            // the form, not one looked up by the phone typed here.
            _com.Parameters.AddWithValue("@CUSTOMERCODE", SqlDbType.VarChar).Value = m_Customer.CustomerCode;

            return strQuery;
        }

        /// <summary>
        /// Builds a command that finds CUSTOMER rows whose PHONE equals the trimmed phone box, with
        /// the name columns right-trimmed. No connection is set on it, so the caller must attach
        /// one before executing.
        /// </summary>
        private SqlCommand GetSelectCustomerQuery()
        {
            StringBuilder strQuery = new StringBuilder();
            strQuery.AppendLine("SELECT A.CUSTOMER_CODE, A.PHONE, A.MOBILE");
            strQuery.AppendLine("     , RTRIM(A.LASTNAME) AS LASTNAME");
            strQuery.AppendLine("     , RTRIM(A.MIDDLEINITIAL) AS MIDDLEINITIAL");
            strQuery.AppendLine("     , RTRIM(A.FIRSTNAME) AS FIRSTNAME");
            strQuery.AppendLine("FROM CUSTOMER A");
            strQuery.AppendLine("WHERE PHONE = @phone");
            

            SqlCommand _com = new SqlCommand();
            _com.Parameters.AddWithValue("@phone", SqlDbType.NVarChar).Value = txtPhoneNumber.Text.Trim();
            _com.CommandText = strQuery.ToString();
            
            return _com;
        }

        // Controls Event
        private void LoadInfo(int index)
        {
            // Row 0 is the grid header, so a count of 1 means no addresses; a row is loaded only
            // when its column-0 flag is true.
            if (posGrid1.Rows.Count > 1)
            {
                if ((bool)posGrid1.Rows[index][0])
                {
                    Models.CustomerAddress _dr = posGrid1.Rows[index].UserData as Models.CustomerAddress;
                    if (_dr != null)
                    {
                        // City is set before the zip because a changed city fires
                        // txtCity_TextChanged, which (unless fromZipTextChanged is set) clears
                        // txtZipp and may rebind cboZip. Setting txtZipp afterwards restores the
                        // stored zip, and FindString below then searches the list just bound for
                        // that city.
                        txtAddress.Text = _dr.Address;
                        txtCity.Text = _dr.City;
                        txtZipp.Text = _dr.Zip;

                        int iIndex = -1;

                        if (!string.IsNullOrWhiteSpace(_dr.Zip))
                        {
                            // FindString takes the first item that starts with the text, so a zip
                            // 1234 also selects an item 12345 if it comes first. A blank zip skips
                            // the search and leaves iIndex at -1.
                            iIndex = cboZip.FindString(_dr.Zip);
                        }

                        // With no match, cboZip keeps whatever visibility and selection it already
                        // had.
                        if (iIndex != -1)
                        {
                            cboZip.SelectedIndex = iIndex;
                            cboZip.Visible = true;
                        }
                        txtState.Text = _dr.State;
                        txtStreet.Text = _dr.Street;

                        txtContactPerson.Text = _dr.ContactPerson;
                        txtDepartment.Text = _dr.Department;
                        txtFloor.Text = _dr.Floor;
                        txtExt.Text = _dr.Extension;
                        txtBranch.Text = _dr.Branch;
                    }
                }
            }
        }

        /// <summary>
        /// This handler only records the typed phone in the auto-complete list; it writes nothing
        /// to the database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            AddToAutoCompleteList(txtPhoneNumber.Text);
        }
        
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The dialog's Addresses replace m_Customer.Addresses whatever the dialog returns,
            // since the ShowDialog result is not checked.
            using (F_ADD_SELECT_ADDRESS frmSelectAddress = new F_ADD_SELECT_ADDRESS(m_Customer.CustomerCode, m_Customer.Addresses))
            {
                frmSelectAddress.ShowDialog();
                m_Customer.Addresses = frmSelectAddress.Addresses;
                // The grid is rebuilt from the dialog's list and its last row is checked and
                // loaded. With an empty list that last index is the header row 0, and LoadInfo
                // returns without filling the boxes.
                ClearAddresses();
                foreach (Models.CustomerAddress _item in frmSelectAddress.Addresses)
                {
                    AddAddressToList(_item);
                }
                posGrid1.Rows[posGrid1.Rows.Count - 1][0] = true;
                LoadInfo(posGrid1.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Appends an unchecked row whose UserData is a new CustomerAddress, so the row's object is
        /// separate from the passed one. Customer_Code is taken from m_Customer, not from the
        /// passed address.
        /// </summary>
        private void AddAddressToList(Models.CustomerAddress address)
        {
            posGrid1.AddItem(new object[] { false,address.Address });
            posGrid1.Rows[posGrid1.Rows.Count - 1].UserData = new Models.CustomerAddress()
            {
                Address_Code = address.Address_Code,
                Customer_Code = m_Customer.CustomerCode,
                Address = address.Address,
                Street = address.Street,
                City = address.City,
                State = address.State,
                Zip = address.Zip,
                ContactPerson = address.ContactPerson,
                Department = address.Department,
                Floor = address.Floor,
                Extension = address.Extension,
                Branch = address.Branch
            };
        }

        /// <summary>
        /// Narrows m_Customer.Addresses to the entry matching the text boxes. Address text must
        /// match after trimming (case-sensitive), and each non-blank city, zip, street or state box
        /// must match ignoring case. Returns the first survivor, or null when none is left or a
        /// filter meets a null field, because every exception is caught.
        /// </summary>
        public Models.CustomerAddress GetSelectedAddress()
        {
            try
            {
                var list = m_Customer.Addresses.Where(o => o.Address.Trim() == txtAddress.Text.Trim()).ToList();
                if (!string.IsNullOrWhiteSpace(txtCity.Text.Trim()))
                {
                    list = list.Where(o => o.City.Equals(txtCity.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (!string.IsNullOrWhiteSpace(txtZipp.Text.Trim()))
                {
                    list = list.Where(o => o.Zip.Equals(txtZipp.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (!string.IsNullOrWhiteSpace(txtStreet.Text.Trim()))
                {
                    list = list.Where(o => o.Street.Equals(txtStreet.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (!string.IsNullOrWhiteSpace(txtState.Text.Trim()))
                {
                    list = list.Where(o => o.State.Equals(txtState.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }


                // Each CF164 position set to "1" adds a case-insensitive filter even when its box
                // is blank. With position 1 on and txtDepartment empty, only addresses whose
                // Department is an empty string remain.
                if (clsConfig.codevals("CF164", 1) == "1")
                {
                    list = list.Where(o => o.Department.Equals(txtDepartment.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (clsConfig.codevals("CF164", 2) == "1")
                {
                    list = list.Where(o => o.ContactPerson.Equals(txtContactPerson.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (clsConfig.codevals("CF164", 3) == "1")
                {
                    list = list.Where(o => o.Floor.Equals(txtFloor.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (clsConfig.codevals("CF164", 4) == "1")
                {
                    list = list.Where(o => o.Extension.Equals(txtExt.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                if (clsConfig.codevals("CF164", 5) == "1")
                {
                    list = list.Where(o => o.Branch.Equals(txtBranch.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                }


                return list.First();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first checked row index after the header, or -1 when no row is checked.
        /// </summary>
        private int GetSelectedIndex()
        {
            for (int i = 1; i < posGrid1.Rows.Count; i++)
            {
                if((bool)posGrid1.Rows[i][0])
                {
                    return i;
                }
            }
            return -1;
        }

        private void btnDelivery_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the clicked row the only checked one and loads it. RowSel &gt; 0 keeps header
        /// clicks out, and any exception here is ignored.
        /// </summary>
        private void posGrid1_Click(object sender, EventArgs e)
        {
            if (posGrid1.Rows.Count > 1 && posGrid1.RowSel > 0)
            {
                try
                {
                    DeselectAllAddress();
                    posGrid1.Rows[posGrid1.RowSel][0] = true;
                    LoadInfo(posGrid1.RowSel);
                }
                catch { }
            }
        }

        private void DeselectAllAddress()
        {
            for (int i = 1; i < posGrid1.Rows.Count; i++)
            {
                posGrid1.Rows[i][0] = false;
            }
        }

        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless CheckInfo returns true.
            if (!CheckInfo()) return;

            SaveAddress();

            Util.ShowSaveSucessfulDialog();
        }

        /// <summary>
        /// Adds the address in the text boxes, or updates the matching one, using the same rules as
        /// GetSelectedAddress. The list it matches against is the Addresses of an
        /// F_ADD_SELECT_ADDRESS created but never shown. Any exception shows the save-failed dialog
        /// instead of propagating.
        /// </summary>
        private void SaveAddress()
        {
            try
            {
                using (F_ADD_SELECT_ADDRESS frmSelectAddress = new F_ADD_SELECT_ADDRESS(m_Customer.CustomerCode, m_Customer.Addresses))
                {
                    var list = frmSelectAddress.Addresses.Where(o => o.Address.Trim() == txtAddress.Text.Trim()).ToList();
                    if (!string.IsNullOrWhiteSpace(txtCity.Text.Trim()))
                    {
                        list = list.Where(o => o.City.Equals(txtCity.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (!string.IsNullOrWhiteSpace(txtZipp.Text.Trim()))
                    {
                        list = list.Where(o => o.Zip.Equals(txtZipp.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (!string.IsNullOrWhiteSpace(txtStreet.Text.Trim()))
                    {
                        list = list.Where(o => o.Street.Equals(txtStreet.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (!string.IsNullOrWhiteSpace(txtState.Text.Trim()))
                    {
                        list = list.Where(o => o.State.Equals(txtState.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }

                    if (clsConfig.codevals("CF164", 1) == "1")
                    {
                        list = list.Where(o => o.Department.Equals(txtDepartment.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (clsConfig.codevals("CF164", 2) == "1")
                    {
                        list = list.Where(o => o.ContactPerson.Equals(txtContactPerson.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (clsConfig.codevals("CF164", 3) == "1")
                    {
                        list = list.Where(o => o.Floor.Equals(txtFloor.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (clsConfig.codevals("CF164", 4) == "1")
                    {
                        list = list.Where(o => o.Extension.Equals(txtExt.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }
                    if (clsConfig.codevals("CF164", 5) == "1")
                    {
                        list = list.Where(o => o.Branch.Equals(txtBranch.Text.Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
                    }

                    // No match: a new address with a null Address_Code is appended. It is written
                    // through the repository only when the customer code is non-empty, and
                    // m_Customer.Addresses is then reloaded from the repository. The grid row gets
                    // the new object either way and becomes the only checked row.
                    if (!list.Any())
                    {
                        var address = new Models.CustomerAddress()
                        {
                            Address_Code = null,
                            Customer_Code = m_Customer.CustomerCode,
                            Address = txtAddress.Text,
                            Street = txtStreet.Text,
                            City = txtCity.Text,
                            State = txtState.Text,
                            Zip = txtZipp.Text,
                            ContactPerson = txtContactPerson.Text,
                            Department = txtDepartment.Text,
                            Floor = txtFloor.Text,
                            Extension = txtExt.Text,
                            Branch = txtBranch.Text

                        };
                        frmSelectAddress.Addresses.Add(address);
                        if (this.m_Customer.CustomerCode != "")
                        {
                            CustomerRepository.InsertCustomerAddresss(frmSelectAddress.Addresses, this.m_Customer.CustomerCode);
                            this.m_Customer.Addresses = CustomerRepository.GetAddressesByCustomerCode(this.m_Customer.CustomerCode);
                        }
                        AddAddressToList(address);
                        DeselectAllAddress();
                        posGrid1.Rows[posGrid1.Rows.Count - 1][0] = true;
                    }
                    else
                    {
                        // A match is updated in place from the boxes, leaving its Address text as
                        // is since it already equals the box after trimming. The whole list is
                        // then written through the repository, without the empty-code check used
                        // for new addresses.
                        var address = list.First();
                        address.Street = txtStreet.Text;
                        address.City = txtCity.Text;
                        address.State = txtState.Text;
                        address.Zip = txtZipp.Text;
                        address.ContactPerson = txtContactPerson.Text;
                        address.Department = txtDepartment.Text;
                        address.Floor = txtFloor.Text;
                        address.Extension = txtExt.Text;
                        address.Branch = txtBranch.Text;
                        CustomerRepository.InsertCustomerAddresss(frmSelectAddress.Addresses, this.m_Customer.CustomerCode);
                        DeselectAllAddress();
                        // First throws when no row's column 1 equals txtAddress.Text exactly,
                        // untrimmed, which ends in the save-failed dialog. The matched object
                        // replaces the row's UserData.
                        var row = posGrid1.Rows.Cast<Row>().First(r => r[1].ToString() == txtAddress.Text);
                        row[0] = true;
                        row.UserData = address;

                    }
                }
            }
            catch
            {
                Util.ShowSaveFailedDialog();
            }

        }

        /// <summary>
        /// Reopens the order or sale selected in grdOldOrder as a new order in F_ORD_MAIN_N.
        /// </summary>
        private void btnReOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdOldOrder.Row < 1 && grdOldOrder.Rows[grdOldOrder.Row] != null)
                {
                    return;
                }

                // The address is saved first so that GetSelectedAddress can find it when the order
                // form gets its Address_Code. A null result there throws, and the catch below
                // shows the error dialog and logs it.
                SaveAddress();

                System.Data.DataRow drRow = (System.Data.DataRow)grdOldOrder.Rows[grdOldOrder.Row].UserData;

                // Single quotes are doubled because these values are concatenated into SQL string
                // literals.
                string strDate = drRow["HDATE"].ToString().Replace("'", "''");
                string strNo = drRow["HNO"].ToString().Replace("'", "''");
                bool isOrder = drRow["IsOrder"].ToString() == "1";

                StringBuilder sb = new StringBuilder();

                // Deletes any header already under the fixed key, so the final SELECT returns the
                // header written by this batch.
                sb.AppendLine("DELETE FROM ORDER_H WHERE SALEDATE = '99999999' AND CHECK_NO = '99999'");

                // For an order, the ORDER_H, ORDER_D, ORDER_M and ORDER_K rows for the chosen date
                // and number go into temp tables, are rekeyed to the fixed pair, and are inserted
                // back. For a sale, PROC_SALE_TO_ORDER is asked to write the order under that same
                // key.
                if (isOrder)
                {
                    sb.AppendLine("SELECT * INTO #TMP_ORDER_H FROM ORDER_H WHERE SALEDATE = '" + strDate + "' AND CHECK_NO = '" + strNo + "'");
                    sb.AppendLine("SELECT * INTO #TMP_ORDER_D FROM ORDER_D WHERE SALEDATE = '" + strDate + "' AND CHECK_NO = '" + strNo + "'");
                    sb.AppendLine("SELECT * INTO #TMP_ORDER_M FROM ORDER_M WHERE SALEDATE = '" + strDate + "' AND CHECK_NO = '" + strNo + "'");
                    sb.AppendLine("SELECT * INTO #TMP_ORDER_K FROM ORDER_K WHERE SALEDATE = '" + strDate + "' AND CHECK_NO = '" + strNo + "'");
                    sb.AppendLine("");
                    sb.AppendLine("UPDATE #TMP_ORDER_H SET SALEDATE = '99999999', CHECK_NO = '99999'");
                    sb.AppendLine("UPDATE #TMP_ORDER_D SET SALEDATE = '99999999', CHECK_NO = '99999'");
                    sb.AppendLine("UPDATE #TMP_ORDER_M SET SALEDATE = '99999999', CHECK_NO = '99999'");
                    sb.AppendLine("UPDATE #TMP_ORDER_K SET SALEDATE = '99999999', CHECK_NO = '99999'");
                    sb.AppendLine("");
                    sb.AppendLine("INSERT INTO ORDER_H SELECT * FROM #TMP_ORDER_H");
                    sb.AppendLine("INSERT INTO ORDER_D SELECT * FROM #TMP_ORDER_D");
                    sb.AppendLine("INSERT INTO ORDER_M SELECT * FROM #TMP_ORDER_M");
                    sb.AppendLine("INSERT INTO ORDER_K SELECT * FROM #TMP_ORDER_K");
                }
                else
                {
                    sb.AppendLine("EXEC PROC_SALE_TO_ORDER @hdate='" + strDate + "', @hno='" + strNo + "', @out_Saledate = '99999999', @out_Checkno = '99999', @hide = 1 ");
                }

                sb.AppendLine("SELECT * FROM ORDER_H WHERE SALEDATE = '99999999' AND CHECK_NO = '99999'");

                DataTable dt = new DataTable();

                clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

                // Rows[0] throws when the batch produced no header, which ends in the error
                // dialog.
                drRow = dt.Rows[0];

                TABLEINFO _tinfo = POPs.UTIL.PME_Common.GetTableBasicInfo(drRow);
                // The table info is marked with process "R" and given the branch from
                // DetermineBranchCode before the order form is built on it.
                _tinfo.strprocess = "R";
                _tinfo.branch = DetermineBranchCode();
                
                F_ORD_MAIN_N _frm = new F_ORD_MAIN_N(Program.clsOrdCommon.convprocess(_tinfo.strprocess));
                _frm.SetFromDelivery = true;
                _frm.m_customercode = m_Customer.CustomerCode;
                _frm.m_addressCode = GetSelectedAddress().Address_Code;

                _frm.SetDeliveryMemo = txtCustomerMemo.Text;
                
                _frm.m_customerphone = drRow["CUSTOMERPHONE"].ToString();

                
                _frm.SetTableInfo(_tinfo, true, false);

                sb.Clear();
                // The delivery charge goes onto the copied header with trigger UpdateLog_ORDER_H
                // disabled around the UPDATE, so the trigger does not run for this change. It is
                // re-enabled in the same batch, before the order form is shown.
                sb.AppendLine("ALTER TABLE ORDER_H DISABLE TRIGGER UpdateLog_ORDER_H;");
                sb.AppendLine("UPDATE ORDER_H SET DEL_CHARGE = '" + txtDeliveryCharge.Text.Trim().Replace("'", "''") + "' WHERE SALEDATE = '99999999' AND CHECK_NO = '99999'");
                sb.AppendLine("ALTER TABLE ORDER_H ENABLE TRIGGER UpdateLog_ORDER_H;");

                clsDBProcess.DBExec(sb.ToString(), true, false);

                _frm.ShowDialog();

                // Once the modal order form closes, the copied header under the fixed key is
                // deleted whatever the result. Inputs and order history are reset only on OK.
                clsDBProcess.DBExec("DELETE FROM ORDER_H WHERE SALEDATE = '99999999' AND CHECK_NO = '99999'", true, false);

                if (_frm.DialogResult == DialogResult.OK)
                {
                    ResetAllInputs();
                    ResetHistoryOrders();
                }
            }
            catch (Exception Ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.L4NLogger.AppendLog(Ex.Message, Log4NetLogger.LogType.ERROR, Ex);
            }
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            // 컨트롤의 값을 바꿨을때 -  우편번호에서 도시를 바꿔준 경우면 RETURN  
            if (fromZipTextChanged) return;

            // 도시 Change됐을 때 우편번호 Combo, Text 초기화.
            txtZipp.Text = string.Empty;
            cboZip.Visible = false;

            // The zip list is bound only when ExistsCity finds the city. Otherwise the zip stays
            // empty and cboZip hidden.
            if (ExistsCity())
            {
                BindCityList(GetCityZips());
            }
        }

        /// <summary>
        /// 해당 도시가 우편번호 테이블에 있을 때
        /// </summary>
        private void BindCityList(System.Data.DataTable dtResult)
        {
            // With rows, NAME is both display and value, and the first bound item's value is
            // copied into txtZipp. With none, the delivery charge is set from the trimmed city
            // name instead.
            if (dtResult.Rows.Count > 0)
            {
                cboZip.DisplayMember = "NAME";
                cboZip.ValueMember = "NAME";
                cboZip.DataSource = dtResult;
                cboZip.Visible = true;
                txtZipp.Text = cboZip.SelectedValue.ToString();                
            }
            else
            {
                SetDelChargeByCity(txtCity.Text.Trim());
            }
        }
    }
}
