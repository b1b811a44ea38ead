/*
 * Shows a customer's addresses in a grid, fills the edit boxes from a clicked row, and adds, edits
 * or hides addresses. The constructor loads the list from CustomerRepository by customer code, but
 * a list passed in replaces it, and each list entry is also stored as its grid row's UserData. On
 * load, configuration flags decide which of the five extended fields are shown. The city and zip
 * boxes drive each other through CITY and BLOCKS lookups, and a zip dropdown appears when a known
 * city has blocks. Save passes one address at a time to the repository, and delete sets HIDE=1 on
 * stored addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using POPs.UTIL;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;

using Models;
using DorteRel.Repositories;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace POPs.OPERATING.Operations
{
    public partial class F_ADD_SELECT_ADDRESS : POSForm
    {
        /// <summary>
        /// Backing list for Addresses; LoadAddresses and Save put these same objects into row
        /// UserData, so edits made through a row's object also change the list entry.
        /// </summary>
        private List<CustomerAddress> _Addresses;
        /// <summary>
        /// Taken from the selected row's UserData by delete and by the edit branch of Save.
        /// </summary>
        private CustomerAddress _SelectedAddress;
        /// <summary>
        /// Five show/hide flags set in Load: 0 Department, 1 ContactPerson, 2 Floor, 3 Ext, 4
        /// Branch.
        /// </summary>
        private bool[] ExtendedFields;
        /// <summary>
        /// Static, so every instance of this form shares it; city names are only ever added, during
        /// LoadAutoComplete and on Save.
        /// </summary>
        private static AutoCompleteStringCollection autoCompleteList = new AutoCompleteStringCollection();
        /// <summary>
        /// Never returns null: a missing list, including one set to null, is replaced by a new
        /// empty list on the next read.
        /// </summary>
        public List<CustomerAddress> Addresses 
        { 
           get
           {
                if(_Addresses==null)
                    _Addresses = new List<CustomerAddress>();
                return _Addresses;
            }
            set
            {
                _Addresses = value;
            }
        }
        /// <summary>
        /// When empty, the constructor skips the repository lookup; the value is still passed to
        /// new addresses and to the insert call.
        /// </summary>
        private string _CustomerCode = string.Empty;
        /// <summary>
        /// InitializeComponent must run first so the grid and boxes exist. Selecting row 0, the
        /// header, means "nothing selected", which Save treats as adding a new address.
        /// </summary>
        public F_ADD_SELECT_ADDRESS(string customerCode, List<CustomerAddress> addresses = null)
        {
            InitializeComponent();
            _CustomerCode = customerCode;
            if (!string.IsNullOrEmpty(_CustomerCode))
                _Addresses = CustomerRepository.GetAddressesByCustomerCode(customerCode);

            if (addresses != null)
                _Addresses = addresses;

            LoadAddresses();
            LoadAutoComplete();
            posGrid1.Select(0, 0);
        }


        /// <summary>
        /// Each flag is true only when position 1 to 5 of CF164 is "1". For example, "1" at
        /// positions 1 and 4 only shows the Department and Ext columns and boxes and hides the
        /// other three.
        /// </summary>
        private void F_ADD_SELECT_ADDRESS_Load(object sender, EventArgs e)
        {
            ExtendedFields = new bool[] {
                clsConfig.codevals("CF164", 1) == "1",
                clsConfig.codevals("CF164", 2) == "1",
                clsConfig.codevals("CF164", 3) == "1",
                clsConfig.codevals("CF164", 4) == "1",
                clsConfig.codevals("CF164", 5) == "1" };

            posGrid1.Cols["Department"].Visible = ExtendedFields[0];
            posGrid1.Cols["ContactPerson"].Visible = ExtendedFields[1];
            posGrid1.Cols["Floor"].Visible = ExtendedFields[2];
            posGrid1.Cols["Ext"].Visible = ExtendedFields[3];
            posGrid1.Cols["Branch"].Visible = ExtendedFields[4];

            lblDepartment.Visible = dotDepartment.Visible = txtDepartment.Visible = ExtendedFields[0];
            lblContactPerson.Visible = dotContactPerson.Visible = txtContactPerson.Visible = ExtendedFields[1];
            lblFloor.Visible = dotFloor.Visible = txtFloor.Visible = ExtendedFields[2];
            lblExt.Visible = dotExt.Visible = txtExt.Visible = ExtendedFields[3];
            lblBranch.Visible = dotBranch.Visible = txtBranch.Visible = ExtendedFields[4];
        }
		
		/// <summary>
		/// Queries the non-hidden cities on every construction; names go into the shared list
		/// without duplicates, and txtCity gets its own distinct array.
		/// </summary>
		private void LoadAutoComplete()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("select * from CITY WHERE HIDE = 0", dt, true, true);
            foreach (DataRow dr in dt.Rows)
            {
                var city = dr["City"].ToString();
                if (!autoCompleteList.Contains(city))
                    autoCompleteList.Add(city);
            }

            txtCity.Values = dt.Rows.OfType<DataRow>()
                .Select(m => m["City"]?.ToString())
                .Distinct()
                .ToArray();
        }

        /// <summary>
        /// The array order (Address, Street, City, State, Zip, Floor, Department, ContactPerson,
        /// Extension, Branch) must match the grid's column layout. An exception stops filling and
        /// is ignored, keeping the rows already added.
        /// </summary>
        private void LoadAddresses()
        {
            try
            {
                foreach (CustomerAddress address in this.Addresses)
                {
                    Row row = posGrid1.AddItem(new object[] { 
                        address.Address,
                        address.Street,
                        address.City,
                        address.State,
                        address.Zip,
                        address.Floor,
                        address.Department,
                        address.ContactPerson,
                        address.Extension,
                        address.Branch
                    });
                    row.UserData = address;
                }
            }
            catch { }
        }

        /// <summary>
        /// RowSel 0 is the header row, so only data rows fill the boxes. The first five cells are
        /// read by index; the extended ones are read by column name, and a null cell gives null
        /// text.
        /// </summary>
        private void posGrid1_Click(object sender, EventArgs e)
        {
            if (posGrid1.RowSel > 0)
            {
                Row row = posGrid1.Rows[posGrid1.RowSel];
                txtAddress.Text = row[0].ToString();
                txtStreet.Text = row[1].ToString();
                txtCity.Text = row[2].ToString();
                txtState.Text = row[3].ToString();
                txtZip.Text = row[4].ToString();

                txtContactPerson.Text = row["ContactPerson"]?.ToString();
                txtDepartment.Text = row["Department"]?.ToString();
                txtFloor.Text = row["Floor"]?.ToString();
                txtExt.Text = row["Ext"]?.ToString();
                txtBranch.Text = row["Branch"]?.ToString();
            }
        }

        /// <summary>
        /// Only an address whose code is set is hidden in CUSTOMER_ADDRESS, with quotes doubled in
        /// the SQL literal. An unsaved address (code null) is just dropped from the list and the
        /// grid. The selection then returns to the header.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (posGrid1.RowSel > 0)
            {
                _SelectedAddress = posGrid1.Rows[posGrid1.RowSel].UserData as CustomerAddress;
                if (this.Addresses.Where(p => p.Address_Code == _SelectedAddress.Address_Code).First().Address_Code != null)
                {
                    clsDBProcess.DBExec(string.Format("UPDATE CUSTOMER_ADDRESS SET HIDE=1 WHERE ADDRESS_CODE='{0}'", ((CustomerAddress)posGrid1.Rows[posGrid1.RowSel].UserData).Address_Code?.Replace("'", "''")), true, false);
                }
                Addresses.RemoveAll(p => p.Address_Code == _SelectedAddress.Address_Code);
                posGrid1.Rows.Remove(posGrid1.RowSel);
                this.posGrid1.Select(0, 0);
            }
        }


        private void posGrid1_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
        }

        private void posGrid1_Validated(object sender, EventArgs e)
        {
        }

        private void posGrid1_ChangeEdit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cuts a cell of 128 or more characters down to its first 127; for example, a
        /// 200-character entry keeps 127.
        /// </summary>
        private void posGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            if (posGrid1[e.Row, e.Col].ToString().Length >= 128)
            {
                posGrid1[e.Row, e.Col] = posGrid1[e.Row, e.Col].ToString().Substring(0, 127);
            }
        }

        /// <summary>
        /// The title-bar button ends the dialog with Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The button labelled Close ends the dialog with OK, unlike btnClose.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Numeric);
        }

        /// <summary>
        /// Clears all ten boxes and selects the header, so the next Save adds instead of editing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            txtAddress.Text = txtStreet.Text=txtCity.Text=txtState.Text=txtZip.Text=txtContactPerson.Text=txtDepartment.Text=txtFloor.Text=txtExt.Text=txtBranch.Text="";
            posGrid1.Select(0, 0);
        }

        /// <summary>
        /// Address and City are required. With no data row selected, Save adds a new address; with
        /// a row selected, it overwrites that row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtAddress.Text.Length == 0 || txtCity.Text.Length==0)
            { UTIL.PME_Common.ShowRequiredDataDialog(); return; }

            try
            {
				// Saved cities join the shared list even if the insert fails later.
				if (!autoCompleteList.Contains(txtCity.Text))
                    autoCompleteList.Add(txtCity.Text);

                CustomerAddress cAddress = new CustomerAddress();
                if (posGrid1.RowSel <= 0)//New
                {
                    // Compares the untrimmed Address box with column 0 of every row, header
                    // included.
                    if (posGrid1.Rows.Cast<Row>().Any(r => r[0].ToString() == txtAddress.Text))
                    {
                        PME_Common.ShowSameItemExistDialog();
                        return;
                    }
                    posGrid1.AddItem(new object[] { 
                            txtAddress.Text,
                            txtStreet.Text,
                            txtCity.Text,
                            txtState.Text,
                            txtZip.Text,
                            txtFloor.Text,
                            txtDepartment.Text,
                            txtContactPerson.Text,
                            txtExt.Text,
                            txtBranch.Text,
                    });

                    // The null first argument leaves Address_Code null, which marks the address as
                    // not yet stored.
                    cAddress = new CustomerAddress(null, //Save directly
                        _CustomerCode,
                        txtAddress.Text,
                        txtStreet.Text,
                        txtCity.Text,
                        txtState.Text,
                        txtZip.Text,
                        txtContactPerson.Text,
                        txtDepartment.Text,
                        txtFloor.Text,
                        txtExt.Text,
                        txtBranch.Text,
                        0d, 0d, 0d);
                    this.Addresses.Add(cAddress);
                    // The new row is the last one, so linking UserData and the removal on failure
                    // both depend on that position.
                    posGrid1.Rows[posGrid1.Rows.Count - 1].UserData = cAddress;
                    posGrid1.Select(posGrid1.Rows.Count - 1,0);
                    
                    txtAddress.Text = txtStreet.Text = txtCity.Text = txtState.Text = txtZip.Text = txtContactPerson.Text = txtDepartment.Text = txtFloor.Text = txtExt.Text = "";

                }
                else if (posGrid1.RowSel > 0)//Edit
                {
                    _SelectedAddress = posGrid1.Rows[posGrid1.RowSel].UserData as CustomerAddress;
                    // Looks the entry up by its Address text, then writes the trimmed box values
                    // into both the grid cells and the list entry.
                    cAddress = this.Addresses.Where(p => p.Address == _SelectedAddress.Address).First();
                    posGrid1.Rows[posGrid1.RowSel][0] = cAddress.Address =                      txtAddress.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel][1] = cAddress.Street =                       txtStreet.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel][2] = cAddress.City =                         txtCity.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel][3] = cAddress.State =                        txtState.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel][4] = cAddress.Zip =                          txtZip.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel]["ContactPerson"] = cAddress.ContactPerson =  txtContactPerson.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel]["Department"] =    cAddress.Department =     txtDepartment.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel]["Floor"] =         cAddress.Floor =          txtFloor.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel]["Ext"] =           cAddress.Extension =      txtExt.Text.Trim();
                    posGrid1.Rows[posGrid1.RowSel]["Branch"] =        cAddress.Branch =         txtBranch.Text.Trim();   
                }

                // True for any address without a code, including an edited one that was never
                // stored.
                bool added = cAddress?.Address_Code == null;
                if (cAddress != null && !CustomerRepository.InsertCustomerAddresss(new List<CustomerAddress>() { cAddress }, _CustomerCode))
                {
                    // An added address that was not stored leaves the list and the grid again.
                    if (added)
                    {
                        this.Addresses.Remove(cAddress);
                        posGrid1.Rows.Remove(posGrid1.Rows.Count - 1);
                    }
                    PME_Common.ShowSaveFailedDialog();
                }
                else
                    PME_Common.ShowSaveSucessfulDialog();
                // Back to the header, so the next Save adds unless a row is clicked.
                posGrid1.Select(0, 0);
            }
            catch (Exception ex)
            {
                // Exceptions, including one from First when the lookup finds no match, appear only
                // as a message.
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting txtCity fires txtCity_TextChanged, which clears txtZip and may fill it from the
        /// dropdown, so the typed zip is written back afterwards. That write fires this handler
        /// again, but the city then matches and nothing more happens.
        /// </summary>
        private void txtZip_TextChanged(object sender, EventArgs e)
        {
            string zip = txtZip.Text.Trim();
            if (!string.IsNullOrEmpty(zip))
            {
                string zipCity = GetZipCity();
                if (!string.IsNullOrWhiteSpace(zipCity) && txtCity.Text.Trim() != zipCity)
                {
                    txtCity.Text = zipCity;
                    txtZip.Text = zip;
                }
            }
        }

        /// <summary>
        /// Clearing txtZip re-enters txtZip_TextChanged with empty text, which does nothing. The
        /// dropdown is offered only for a city that exists and is not hidden.
        /// </summary>
        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            txtZip.Text = string.Empty;
            cboZip.Visible = false;
            if (ExistsCity())
            {
                BindCityList(GetCityZips());
            }
        }

        /// <summary>
        /// Copies the chosen block name into txtZip and hides the dropdown, which sits over the zip
        /// box.
        /// </summary>
        private void cboZip_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtZip.Text = cboZip.SelectedValue.ToString();
            cboZip.Visible = false;
        }

        /// <summary>
        /// Reads the current zip box rather than taking a parameter. Quotes are doubled, and the N
        /// prefix makes a Unicode literal. Returns the first column of the first matching row, or
        /// "" when there is no row.
        /// </summary>
        private string GetZipCity()
        {
            StringBuilder zipCityQuery = new StringBuilder();
            zipCityQuery.AppendLine("SELECT C.City FROM CITY C");
            zipCityQuery.AppendLine("INNER JOIN BLOCKS B ON C.Id = B.CityId");
            zipCityQuery.AppendLine("WHERE B.NAME = N'" + txtZip.Text.Trim().Replace("'", "''") + "' AND C.HIDE = 0");

            string[] reVal = clsDBProcess.DBSelectOneRow(zipCityQuery.ToString(), true);
            if (reVal.Length > 0)
            {
                return reVal[0];
            }


            return "";
        }

        private DataTable GetCityZips()
        {
            StringBuilder cityZipQuery = new StringBuilder();
            cityZipQuery.AppendLine("SELECT B.NAME FROM BLOCKS B");
            cityZipQuery.AppendLine("INNER JOIN CITY C ON C.Id = B.CityId");
            // Only blocks of the visible city with exactly this name are returned.
            cityZipQuery.AppendLine("WHERE C.City = N'" + txtCity.Text.Trim().Replace("'", "''") + "' AND C.HIDE = 0");

            // One row for each block name; an empty table leaves the dropdown hidden.
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cityZipQuery.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Runs a COUNT on the "COMMON" database manager; an empty result or a count of 0 gives
        /// false.
        /// </summary>
        private bool ExistsCity()
        {
            StringBuilder query = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            query.AppendLine("SELECT COUNT(*) FROM CITY");
            query.AppendLine("WHERE City = N'" + txtCity.Text.Trim().Replace("'", "''") + "' AND HIDE = 0");

            cmd.CommandText = query.ToString();
            string cityCount = cGlobal.GetDBManager("COMMON").SelectQuery(cmd);
            if (!string.IsNullOrEmpty(cityCount))
            {
                if (Convert.ToInt32(cityCount) > 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Both display and value use the NAME column. The dropdown is made visible only after
        /// binding, and txtZip starts with the first block's name.
        /// </summary>
        private void BindCityList(DataTable dtResult)
        {
            if (dtResult.Rows.Count > 0)
            {
                cboZip.DisplayMember = "NAME";
                cboZip.ValueMember = "NAME";
                cboZip.DataSource = dtResult;
                cboZip.Visible = true;
                txtZip.Text = cboZip.SelectedValue.ToString();
            }
        }
    }
}
