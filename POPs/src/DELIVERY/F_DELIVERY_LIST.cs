using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using POP.ETC;
using POPs.UTIL;

namespace POPs.DELIVERY
{
    /// <summary>
    /// The open delivery orders not yet departed (ORDER_DEL of an open ORDER_H, STATE not '1' as
    /// PME_Common.Departure sets it), oldest first, with their driver and departure time.
    /// Departure sends the selected orders out with the employee who passed the delivery security
    /// (the constructor's code) or, when none did, with the driver picked from the list
    /// (CheckEmpCode).
    /// </summary>
    public class F_DELIVERY_LIST : POSForm
    {
        private readonly string g_EmpCode;
        private readonly DataTable dtOrders = new DataTable();
        private readonly DataGridView grdOrders = new DataGridView
        {
            Bounds = new Rectangle(10, 10, 760, 420), ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public F_DELIVERY_LIST(string empCode)
            : base(true)
        {
            g_EmpCode = empCode ?? string.Empty;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(780, 500);
            Button btnDeparture = new Button { Text = "Departure", Bounds = new Rectangle(10, 440, 140, 50) };
            Button btnClose = new Button { Text = "Close", Bounds = new Rectangle(630, 440, 140, 50), DialogResult = DialogResult.Cancel };
            btnDeparture.Click += (s, e) => FN_Departure();
            this.Controls.AddRange(new Control[] { grdOrders, btnDeparture, btnClose });
            this.CancelButton = btnClose;
            this.Load += (s, e) => FN_Load();
        }

        /// <summary>
        /// Lets the user pick a driver; returns an empty string when the picker is not confirmed
        /// with OK.
        /// </summary>
        public static string CheckEmpCode(bool allowSelectAll = false)
        {
            using (F_SELECT_EMP f_Emp = new F_SELECT_EMP(true))
            {
                f_Emp.AllowSelectAll = allowSelectAll;
                if (f_Emp.ShowDialog() == DialogResult.OK)
                    return f_Emp.GetSelEmpcode();
            }
            return string.Empty;
        }

        private void FN_Load()
        {
            SqlCommand cmd = new SqlCommand("SELECT OD.SALEDATE, OD.CHECK_NO, OH.FIRST_DATE"
                + ", dbo.F_GETCUSTOMERNAME(OH.CUSTOMER_CODE) AS CUSTOMERNAME"
                + ", dbo.F_GETEMPNAME(OD.DEL_EMPCODE) AS DEL_EMPNAME, OD.DEP_DATE"
                + " FROM ORDER_DEL OD INNER JOIN ORDER_H OH ON OD.SALEDATE = OH.SALEDATE AND OD.CHECK_NO = OH.CHECK_NO AND OD.TAB_CODE = OH.TAB_CODE"
                + " WHERE OH.HIDE = 0 AND ISNULL(OD.STATE, '0') <> '1' ORDER BY OH.FIRST_DATE");
            if (clsDBProcess.DBSelect(cmd, dtOrders) != 0)
                return;
            grdOrders.DataSource = dtOrders;
            grdOrders.Columns["SALEDATE"].Visible = false;
            grdOrders.Columns["CHECK_NO"].HeaderText = "Check No";
            grdOrders.Columns["FIRST_DATE"].HeaderText = clsConfig.getmsg("5479");
            grdOrders.Columns["CUSTOMERNAME"].HeaderText = clsConfig.getmsg("5163");
            grdOrders.Columns["DEL_EMPNAME"].HeaderText = clsConfig.getmsg("1837");
            grdOrders.Columns["DEP_DATE"].HeaderText = clsConfig.getmsg("5503");
        }

        private void FN_Departure()
        {
            if (grdOrders.SelectedRows.Count == 0)
                return;
            string driver = g_EmpCode != string.Empty ? g_EmpCode : CheckEmpCode();
            if (string.IsNullOrWhiteSpace(driver))
                return;
            foreach (DataGridViewRow row in grdOrders.SelectedRows)
            {
                DataRow dr = ((DataRowView)row.DataBoundItem).Row;
                PME_Common.Departure(dr["SALEDATE"].ToString(), dr["CHECK_NO"].ToString(), DateTime.Now, driver);
            }
            FN_Load();
        }
    }
}
