using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.DINE
{
    /// <summary>
    /// The list of reservations ("0") or waiting entries ("1", RESERVATION_TYPE as F_DINE_RESADD_N
    /// takes it) from today on. Add opens an empty F_DINE_RESADD_N, Edit (or a double click) the
    /// picked entry; the list reloads after either.
    /// </summary>
    public class F_DINE_RESLIST_N : POSForm
    {
        private readonly string g_Gubun;
        private readonly DataTable dtList = new DataTable();
        private readonly ListBox lstRes = new ListBox { Bounds = new Rectangle(10, 10, 560, 380) };

        public F_DINE_RESLIST_N(string Gubun)
        {
            g_Gubun = Gubun;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(580, 460);
            Button btnAdd = new Button { Text = "Add", Bounds = new Rectangle(10, 400, 120, 50) };
            Button btnEdit = new Button { Text = "Edit", Bounds = new Rectangle(140, 400, 120, 50) };
            Button btnClose = new Button { Text = "Close", Bounds = new Rectangle(450, 400, 120, 50), DialogResult = DialogResult.Cancel };
            btnAdd.Click += (s, e) => FN_Edit(null);
            btnEdit.Click += (s, e) => { if (lstRes.SelectedIndex >= 0) FN_Edit(dtList.Rows[lstRes.SelectedIndex]); };
            lstRes.DoubleClick += (s, e) => { if (lstRes.SelectedIndex >= 0) FN_Edit(dtList.Rows[lstRes.SelectedIndex]); };
            this.Controls.AddRange(new Control[] { lstRes, btnAdd, btnEdit, btnClose });
            this.CancelButton = btnClose;
            this.Load += (s, e) => FN_Load();
        }

        private void FN_Load()
        {
            SqlCommand cmd = new SqlCommand("SELECT R.*, dbo.F_GETCUSTOMERNAME(R.CUSTOMER_CODE) AS CUSTOMER_NAME FROM RESERVATION R "
                + "WHERE R.RESERVATION_TYPE = @type AND R.RESERVATION_DATE >= CONVERT(CHAR(8), GETDATE(), 112) ORDER BY R.RESERVATION_DATE, R.HNO");
            cmd.Parameters.AddWithValue("@type", g_Gubun);
            clsDBProcess.DBSelect(cmd, dtList);
            lstRes.Items.Clear();
            foreach (DataRow row in dtList.Rows)
                lstRes.Items.Add(row["RESERVATION_DATE"] + "  " + row["CUSTOMER_NAME"] + "  " + row["PHONE"] + "  " + row["ADULTS"]);
        }

        private void FN_Edit(DataRow row)
        {
            using (F_DINE_RESADD_N f = new F_DINE_RESADD_N(row, g_Gubun, ""))
            {
                f.ShowDialog();
            }
            FN_Load();
        }
    }
}
