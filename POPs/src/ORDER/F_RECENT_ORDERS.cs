using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    /// <summary>
    /// The customer's past sales, newest first; OK returns the picked sale's Hdate and Hno so the
    /// order screen can load its items again.
    /// </summary>
    public class F_RECENT_ORDERS : POSForm
    {
        public string Hdate { get; private set; }
        public string Hno { get; private set; }
        private readonly DataTable dtSales = new DataTable();
        private readonly ListBox lstSales = new ListBox { Bounds = new Rectangle(10, 10, 460, 300) };

        public F_RECENT_ORDERS(string customerCode, string process)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 380);
            Button btnOK = new Button { Text = "OK", Bounds = new Rectangle(10, 320, 120, 50) };
            Button btnCancel = new Button { Text = "Cancel", Bounds = new Rectangle(350, 320, 120, 50), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Pick();
            lstSales.DoubleClick += (s, e) => Pick();
            this.Controls.AddRange(new Control[] { lstSales, btnOK, btnCancel });
            this.CancelButton = btnCancel;

            SqlCommand cmd = new SqlCommand("SELECT TOP 50 HDATE, HNO, TAMT FROM SALE_H WHERE CUSTOMER_CODE = @customer ORDER BY HDATE DESC, HNO DESC");
            cmd.Parameters.AddWithValue("@customer", customerCode ?? "");
            clsDBProcess.DBSelect(cmd, dtSales);
            foreach (DataRow row in dtSales.Rows)
                lstSales.Items.Add(row["HDATE"] + "-" + row["HNO"] + "  " + row["TAMT"]);
        }

        private void Pick()
        {
            if (lstSales.SelectedIndex < 0) return;
            Hdate = dtSales.Rows[lstSales.SelectedIndex]["HDATE"].ToString();
            Hno = dtSales.Rows[lstSales.SelectedIndex]["HNO"].ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
