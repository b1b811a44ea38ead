using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.DELIVERY
{
    /// <summary>
    /// The caller's delivery orders that have not left yet (ORDER_DEL state 0), taken within the
    /// last given hours: the same orders CustomerRepository.HasUndepartureOrders counts.
    /// </summary>
    public class F_CUSTOMER_UNDEPARTURED : POSForm
    {
        public F_CUSTOMER_UNDEPARTURED(string phone, int beforeHours)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(480, 360);
            ListBox lstOrders = new ListBox { Bounds = new Rectangle(10, 10, 460, 280) };
            Button btnClose = new Button { Text = "Close", Bounds = new Rectangle(350, 300, 120, 50), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { lstOrders, btnClose });
            this.CancelButton = btnClose;

            SqlCommand cmd = new SqlCommand("SELECT H.SALEDATE, H.CHECK_NO, H.FIRST_DATE FROM ORDER_H H "
                + "JOIN ORDER_DEL DEL ON DEL.SALEDATE = H.SALEDATE AND DEL.CHECK_NO = H.CHECK_NO "
                + "WHERE H.CUSTOMER_CODE = dbo.F_GET_CUSTOMERCODE_BY_PHONE(@phone) AND DEL.STATE = 0 AND DATEDIFF(HOUR, H.FIRST_DATE, GETDATE()) < @hours "
                + "ORDER BY H.FIRST_DATE");
            cmd.Parameters.AddWithValue("@phone", phone ?? "");
            cmd.Parameters.AddWithValue("@hours", beforeHours);
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            foreach (DataRow row in dt.Rows)
                lstOrders.Items.Add(row["SALEDATE"] + "-" + row["CHECK_NO"] + "  " + row["FIRST_DATE"]);
        }
    }
}
