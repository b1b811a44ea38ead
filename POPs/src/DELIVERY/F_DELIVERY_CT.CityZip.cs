/*
 * Looks up cities and their zip (block) names in the database, sets the delivery charge from a
 * city's row, and guards changes of customer group on a delivery form. The city and zip text boxes
 * drive the lookups. The zip combo writes its pick back into the zip box and then hides. The group
 * combo keeps the prior group when its list opens, so a restricted pick made without permission
 * can be undone.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DorteRel.Common;
using DorteRel.Repositories;
using System.Data.SqlClient;
using ZENMETOR.Util;

namespace POPs.DELIVERY
{
    public partial class F_DELIVERY_CT : POSForm
    {
        /// <summary>
        /// Counts visible CITY rows whose name equals the trimmed city text. Single quotes are
        /// doubled so a name such as O'Brien stays inside the string literal. An empty result or a
        /// count of zero gives false.
        /// </summary>
        private bool ExistsCity()
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            sb.AppendLine("SELECT COUNT(*) FROM CITY");
            sb.AppendLine("WHERE City = N'" + txtCity.Text.Trim().Replace("'", "''") + "' AND HIDE = 0");
            cmd.CommandText = sb.ToString();
            string result = cGlobal.GetDBManager("COMMON").SelectQuery(cmd);
            if (!String.IsNullOrEmpty(result) && Convert.ToInt32(result) > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the block names for the typed city. Unlike the other lookups, this one does not
        /// filter on HIDE.
        /// </summary>
        private DataTable GetCityZips()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT B.NAME FROM BLOCKS B");
            sb.AppendLine("INNER JOIN CITY C ON C.Id = B.CityId");
            sb.AppendLine("WHERE C.City = N'" + txtCity.Text.Trim().Replace("'", "''") + "'");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Works in reverse: finds the city of a visible block whose name matches the zip text, or
        /// returns an empty string when no row comes back.
        /// </summary>
        private string GetZipCity()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT C.City FROM CITY C");
            sb.AppendLine("INNER JOIN BLOCKS B ON C.Id = B.CityId");
            sb.AppendLine("WHERE B.NAME = N'" + txtZipp.Text.Trim().Replace("'", "''") + "' AND C.HIDE = 0 AND B.HIDE = 0");
            string[] resultArr = clsDBProcess.DBSelectOneRow(sb.ToString(), true);
            if (resultArr.Length > 0)
                return resultArr[0];
            return "";
        }

        private void cboZip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue must be non-null here, or ToString throws.
            txtZipp.Text = cboZip.SelectedValue.ToString();
            cboZip.Visible = false;
        }
        private bool SetDelChargeByCity(string city)
        {
            DataTable dt = new DataTable();
            // A null city is treated as empty. Only the first matching row's charge is used. When
            // no row matches, the method returns false and leaves the charge box as it was.
            clsDBProcess.DBSelect("SELECT DEL_CHARGE FROM CITY WHERE City = N'" + (city ?? "").Replace("'", "''") + "' AND HIDE = '0' ", dt, true, true);
            if (dt.Rows.Count > 0)
            {
                txtDeliveryCharge.setvalue(clsUtil.str2float(dt.Rows[0]["DEL_CHARGE"].ToString(), false));
                return true;
            }
            return false;
        }

        private void cboCustomerGroup_DropDown(object sender, EventArgs e)
        {
            // Captured before the user picks, so the value-changed handler has a group to roll
            // back to.
            oldGroup = cboCustomerGroup.SelectedItem?.ToString();
        }

        private void cboCustomerGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            bool isRestricted = CustomerRepository.IsGroupRestricted(cboCustomerGroup.Text);
            // A restricted group needs the security check to pass. Otherwise the selection goes
            // back to the group held when the list was opened.
            if (isRestricted && !CLS_COMMON.FN_Security(718))
            {
                cboCustomerGroup.SelectedItem = oldGroup;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
