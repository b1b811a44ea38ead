using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Store information (BAS_D CF/100, as MenuUtil.GetStoreData reads it): FILED1 store name,
    /// FILED2 business phone, FILED3 owner, FILED4 address, FILED5 postal code, FILED11 city,
    /// FILED12 state, FILED13 country, FILED14 e-mail.
    /// </summary>
    public class F_SET_STORE_N : POSForm
    {
        private static readonly (string Field, string Caption)[] StoreFields =
        {
            ("FILED1", "Store Name"), ("FILED2", "Business Phone"), ("FILED3", "Owner Name"), ("FILED4", "Address"),
            ("FILED5", "Postal Code"), ("FILED11", "City"), ("FILED12", "State"), ("FILED13", "Country"), ("FILED14", "Email")
        };

        private readonly TextBox[] txtFields = new TextBox[StoreFields.Length];

        public F_SET_STORE_N()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", dt, true, true);
            for (int i = 0; i < StoreFields.Length; i++)
            {
                txtFields[i] = new TextBox { Width = 320, Text = dt.Rows.Count > 0 ? dt.Rows[0][StoreFields[i].Field]?.ToString() : "" };
                layout.Controls.Add(new Label { Text = StoreFields[i].Caption, AutoSize = true, Anchor = AnchorStyles.Left });
                layout.Controls.Add(txtFields[i]);
            }
            var btnSave = new Button { Text = "Save", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveStore();
            layout.Controls.Add(btnClose);
            layout.Controls.Add(btnSave);
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 420);
        }

        private void SaveStore()
        {
            SqlCommand cmd = new SqlCommand();
            var sets = new string[StoreFields.Length];
            for (int i = 0; i < StoreFields.Length; i++)
            {
                sets[i] = StoreFields[i].Field + " = @" + StoreFields[i].Field;
                cmd.Parameters.AddWithValue("@" + StoreFields[i].Field, txtFields[i].Text.Trim());
            }
            cmd.CommandText = "UPDATE BAS_D SET " + string.Join(", ", sets) + " WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'";
            if (clsDBProcess.DBExec(cmd, true) >= 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
