/*
 * Lets a user create or edit a vendor row in the CUSTOMER table, with an optional PNG tax image
 * kept in CUSTOMER_DOC. The static customer code chosen by the constructor decides the mode: null
 * or empty means insert, anything else means update. On load, the group list is read from BAS_D
 * and bound to the combo box before the stored group is selected. Saving checks the image path,
 * then InsertVendor or UpdateVendor sends one parameterised batch, shows a result message and, on
 * success, sets DialogResult to OK.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_VENDOR_NEW : POSForm
    {
        /// <summary>
        /// Static, so it is shared by every instance; each constructor overwrites it, and Load and
        /// Save read it to pick the mode.
        /// </summary>
        private static String CustomerCode;

        public F_OPER_VENDOR_NEW()
        {
            InitializeComponent();
            // Clears any code left by an earlier edit form so this instance opens in insert mode.
            F_OPER_VENDOR_NEW.CustomerCode = null;
        }

        public F_OPER_VENDOR_NEW(string Customer)
        {
            InitializeComponent();
            F_OPER_VENDOR_NEW.CustomerCode = Customer;
            // Runs before Load, so the combo box has no data source yet; Load sets the group again
            // once the list is bound.
            LoadCustomerData();
        }

        private void LoadCustomerData()
        {
            StringBuilder sb = new StringBuilder();

            // Doubling single quotes keeps the code inside the SQL literal, e.g. O'B becomes
            // 'O''B'; a null code becomes an empty string and matches no row.
            sb.AppendLine("SELECT LASTNAME,PHONE,ADDRESS1,TaxNo,MAIL,CUSTOMER_GROUP FROM CUSTOMER WHERE CUSTOMER_CODE='" + (CustomerCode ?? string.Empty).Replace("'", "''") + "'");

            DataTable dtResult = new DataTable();

            clsDBProcess.DBSelect(sb.ToString(), dtResult, true, true);

            // With no matching row the fields stay blank.
            if (dtResult.Rows.Count > 0)
            {
                this.txtVendorName.Text = (dtResult.Rows[0]["LASTNAME"] != null ? dtResult.Rows[0]["LASTNAME"].ToString() : "");
                this.txtPhone.Text = (dtResult.Rows[0]["PHONE"] != null ? dtResult.Rows[0]["PHONE"].ToString() : "");
                this.txtAddress.Text = (dtResult.Rows[0]["ADDRESS1"] != null ? dtResult.Rows[0]["ADDRESS1"].ToString() : "");
                this.txtTaxNo.Text = (dtResult.Rows[0]["TaxNo"] != null ? dtResult.Rows[0]["TaxNo"].ToString() : "");
                // MAIL is stored as one string separated by semicolons and is shown one address
                // per line, e.g. "a@x;b@y" becomes two lines; saving joins them back.
                this.txtEmails.Text = dtResult.Rows[0]["MAIL"].ToString().Replace(";", Environment.NewLine);
                this.cboVendorGroup.SelectedValue = dtResult.Rows[0]["CUSTOMER_GROUP"].ToString();
            }
        }

        private void F_OPER_VENDOR_NEW_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(CustomerCode))
                {
                    //Show Vendor group
                    this.pnlGroup.Visible = true;

                    LoadVendorGroup();
                }
                else
                {
                    // Both branches show the group panel and bind the list; edit mode only adds
                    // the group selection below.
                    this.pnlGroup.Visible = true;
                    LoadVendorGroup();

                    //set CustomerGroup
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT LASTNAME,PHONE,ADDRESS1,TaxNo,MAIL,CUSTOMER_GROUP FROM CUSTOMER WHERE CUSTOMER_CODE='" + CustomerCode.Replace("'", "''") + "'");

                    DataTable dtResult = new DataTable();
                    clsDBProcess.DBSelect(sb.ToString(), dtResult, true, true);
                   
                    // Re-reads the row so the stored group is selected now that the combo box is
                    // bound; values that are not in the list leave nothing selected.
                    cboVendorGroup.SelectedValue = dtResult.Rows[0]["CUSTOMER_GROUP"].ToString();
                }
            }
            catch
            {
                // Rethrows unchanged, so a failure here reaches the caller that shows the form.
                throw;
            }
        }

        private void LoadVendorGroup()
        {
            StringBuilder sb = new StringBuilder();
            // CONVERT to CHAR without a length pads the number, and RTRIM removes the trailing
            // spaces, so BASH_CODE 'CT' with BASD_CODE 5 gives 'CT5', the value saved as
            // CUSTOMER_GROUP.
            sb.AppendLine("SELECT RTRIM(BASH_CODE + CONVERT(CHAR, BASD_CODE)) AS BASDCODE");
            sb.AppendLine("     , NAME");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'CT'");
            sb.AppendLine("   AND HIDE != '1'");
            sb.AppendLine("ORDER BY NAME");

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            DataTable dtResult = new DataTable();

            // A failed query raises a plain exception that leaves the form's Load handler.
            if (dbManager.SelectQuery(sb.ToString(), dtResult))
                DrawVendorGroup(dtResult);
            else
                throw new Exception();
        }

        private void DrawVendorGroup(DataTable dtResult)
        {
            // Display and value members are set before DataSource so the binding uses NAME for the
            // text and BASDCODE for SelectedValue.
            cboVendorGroup.DisplayMember = "NAME";
            cboVendorGroup.ValueMember = "BASDCODE";
            cboVendorGroup.DataSource = dtResult;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // An empty path means no image and skips the check; a path to a missing file stops
                // the save.
                if (!string.IsNullOrWhiteSpace(this.txtPic.Text) && !File.Exists(this.txtPic.Text))
                {
                    PME_Common.ShowMessageDialog("Invalid Image Path");
                    return;
                }
            }
            catch
            {
                PME_Common.ShowMessageDialog("Invalid Image Path");
                return;
            }

            if (string.IsNullOrEmpty(CustomerCode)) InsertVendor();
            else UpdateVendor();
        }

        private void InsertVendor()
        {
            string vendorGroup = cboVendorGroup.SelectedValue.ToString();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @CUSTOMER_CODE CHAR(8)");
            // The new code is the highest existing code plus one, or 10000000 when the table is
            // empty (9999999 + 1); e.g. a maximum of 10000041 gives 10000042.
            sb.AppendLine("SELECT @CUSTOMER_CODE = ISNULL(MAX(CUSTOMER_CODE), 9999999) + 1");
            sb.AppendLine("  FROM CUSTOMER");
            sb.AppendLine("");
            // Clears any document rows already filed under the new code before the new rows are
            // written.
            sb.AppendLine("DELETE FROM CUSTOMER_DOC WHERE CUSTOMER_CODE=@CUSTOMER_CODE");
            sb.AppendLine();
            sb.AppendLine("INSERT INTO CUSTOMER(CUSTOMER_CODE, CUSTOMERTYPE, CUSTOMER_GROUP, LASTNAME, PHONE, REG_EMPCODE, REG_DATE,ADDRESS1,TaxNo, MAIL)");
            sb.AppendLine("VALUES (@CUSTOMER_CODE, '1', @customer_group, @lastname, @phone, @reg_empcode, GETDATE(),@Address,@TaxNo, @Emails)");
            sb.AppendLine();

            SqlCommand command = new SqlCommand();
            command.Parameters.AddWithValue("@customer_group", SqlDbType.Char).Value = vendorGroup;
            command.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = txtVendorName.Text.Trim();
            command.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = txtPhone.Text.Trim();
            command.Parameters.AddWithValue("@reg_empcode", SqlDbType.Char).Value = clsUtil.getempno();
            command.Parameters.AddWithValue("@Address", SqlDbType.NVarChar).Value = txtAddress.Text.Trim();
            command.Parameters.AddWithValue("@TaxNo", SqlDbType.NVarChar).Value = txtTaxNo.Text.Trim();
            command.Parameters.AddWithValue("@Emails", SqlDbType.NVarChar).Value = txtEmails.Text.Trim().Replace(Environment.NewLine, ";");

            // The image insert joins the same batch only when a file was chosen, so @Image is
            // added only together with the SQL that uses it.
            if (!string.IsNullOrEmpty(txtPic.Text))
            {
                sb.AppendLine("INSERT INTO CUSTOMER_DOC(CUSTOMER_CODE,VENDOR_TAXPIC)");
                sb.AppendLine("VALUES (@CUSTOMER_CODE,@Image)");

                command.Parameters.AddWithValue("@Image", SqlDbType.Image).Value = PME_Common.ImageToByteArray(txtPic.Text);
            }

            command.CommandText = sb.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // Every statement goes in one command, so one result decides which message is shown.
            if(dbManager.ExecuteQuery(command))
            {
                using (F_BAS_MESSAGE fmessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fmessage.ShowDialog();
                }

                // Setting DialogResult closes a modal form and reports success; on failure the
                // form stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                using (F_BAS_MESSAGE fmessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fmessage.ShowDialog();
                }
            }            
        }

        private void UpdateVendor()
        {
            StringBuilder sb = new StringBuilder();
            // The blank lines keep the image statements added below on lines of their own.
            sb.AppendLine("UPDATE CUSTOMER SET LASTNAME = @lastname, PHONE = @phone,ADDRESS1=@Address,TaxNo=@TaxNo,MAIL=@Emails , CUSTOMER_GROUP=@customer_group WHERE CUSTOMER_CODE = @customer_code");
            sb.AppendLine();
            sb.AppendLine();

            SqlCommand command = new SqlCommand();
            // The code comes from the static field, so the update targets the row this form was
            // opened with.
            command.Parameters.AddWithValue("@customer_code", SqlDbType.Char).Value = CustomerCode;
            command.Parameters.AddWithValue("@lastname", SqlDbType.NVarChar).Value = txtVendorName.Text.Trim();
            command.Parameters.AddWithValue("@phone", SqlDbType.VarChar).Value = txtPhone.Text.Trim();
            command.Parameters.AddWithValue("@Address", SqlDbType.NVarChar).Value = txtAddress.Text.Trim();
            command.Parameters.AddWithValue("@TaxNo", SqlDbType.NVarChar).Value = txtTaxNo.Text.Trim();
            command.Parameters.AddWithValue("@Emails", SqlDbType.NVarChar).Value = txtEmails.Text.Trim().Replace(Environment.NewLine,";");
            command.Parameters.AddWithValue("@customer_group", SqlDbType.Char).Value = cboVendorGroup.SelectedValue.ToString();

            // A chosen file replaces the stored tax image; without one the stored image is kept.
            if (!string.IsNullOrEmpty(txtPic.Text))
            {
                sb.AppendLine("DELETE FROM CUSTOMER_DOC WHERE CUSTOMER_CODE=@CUSTOMER_CODE");
                sb.AppendLine("INSERT INTO CUSTOMER_DOC(CUSTOMER_CODE,VENDOR_TAXPIC)");
                sb.AppendLine("VALUES (@CUSTOMER_CODE,@Image)");

                command.Parameters.AddWithValue("@Image", SqlDbType.Image).Value = PME_Common.ImageToByteArray(txtPic.Text);
            }

            command.CommandText = sb.ToString();

            DBManager dbManager = cGlobal.GetDBManager("COMMON");
            // Success and failure are handled the same way as in InsertVendor.
            if(dbManager.ExecuteQuery(command))
            {
                using (F_BAS_MESSAGE fmessage = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    fmessage.ShowDialog();
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                using (F_BAS_MESSAGE fmessage = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                {
                    fmessage.ShowDialog();
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Passes the INPUTPANEL type to clsConfig.RunOSK; the form does no other work on this
            // click.
            clsConfig.RunOSK(clsConfig.OSKType.INPUTPANEL);
        }

        private void txtPic_Click(object sender, EventArgs e)
        {
            // The path box is read-only, so this dialog is the only way to fill it.
            var openFile = new OpenFileDialog();

            openFile.Filter = "PNG Image|*.png;";
            openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFile.Multiselect = false;
            // The dialog result is not checked; the filename alone decides what happens next.
            openFile.ShowDialog();

            if (!string.IsNullOrEmpty(openFile.FileName))
            {
                this.txtPic.Text = openFile.FileName;
            }
            else
            {
                // Cancelling leaves FileName empty, which also clears a file chosen earlier, so
                // the save then writes no image.
                this.txtPic.Text = string.Empty;
            }
        }
    }
}
